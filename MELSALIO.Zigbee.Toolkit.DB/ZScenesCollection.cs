using System;
using System.Collections.Generic;
using System.Linq;

namespace MELSALIO.Zigbee.Toolkit.DB
{
  /// <summary>
  /// The table rows are the source of truth, filtered by the network's ScenesId. The items list
  /// caches the wrappers, so one row keeps yielding the same ZScene object.
  /// </summary>
  public class ZScenesCollection : ZElementWrapper, IEnumerable<ZScene>
  {
    private readonly List<ZScene> items = new List<ZScene>();
    private readonly Object threadLock = new Object();


    public int Count
    {
      get
      {
        lock (threadLock)
        {
          // The count is re-queried from the table on each call, so it includes rows no wrapper
          // exists for yet.
          return this.Project.Scene.Select("ScenesId = " + this.Network.ScenesId).Count();
        }
      }
    }

    /// <summary>
    /// Network associated with collection.
    /// </summary>
    /// <value>Network referecne.</value>
    public ZNetwork Network { get; set; }

    /// <summary>
    /// Retrieves Scene from index.
    /// </summary>
    /// <param name="i">Items index.</param>
    /// <returns>Scene reference.</returns>
    public ZScene this[int i]
    {
      get
      {
        lock (threadLock)
        {
          // The index is a position in this Select result, not in the items cache.
          ZigbeeProjectDataSet.SceneRow[] sceneRows = (ZigbeeProjectDataSet.SceneRow[])this.Project.Scene.Select("ScenesId = " + this.Network.ScenesId);

          // An index past the end gives null; a negative index throws from the array.
          if (i >= sceneRows.Count())
            return null;

          // Wrappers are matched by SceneId and created lazily on first access, then cached.
          ZScene scene = GetExistingSceneItemByRow(sceneRows[i]);

          if (scene != null)
            return scene;

          scene = new ZScene(sceneRows[i], this.Project);

          scene.Network = this.Network;

          this.items.Add(scene);

          return scene;
        }
      }
    }

    /// <summary>
    /// Adds new Scene to collection.
    /// </summary>
    /// <returns>Scene reference.</returns>
    public ZScene Add()
    {
      lock (threadLock)
      {
        ZigbeeProjectDataSet.SceneRow sceneRow;

        sceneRow = this.Project.Scene.NewSceneRow();

        sceneRow.ScenesId = this.Network.ScenesId;

        // A new scene starts with Id 0. The wrapper is built from the table's last row, which
        // relies on Rows.Add appending at the end.
        sceneRow.Id = 0;

        this.Project.Scene.Rows.Add(sceneRow);

        ZScene scene = new ZScene(this.Project.Scene.Rows[this.Project.Scene.Count - 1], this.Project);

        scene.Network = this.Network;

        this.items.Add(scene);

        return scene;
      }
    }

    /// <summary>
    /// Removes all scenes from collection.
    /// </summary>
    public void Clear()
    {
      lock (threadLock)
      {
        // Iterating backwards keeps the lower indices valid while AcceptChanges removes deleted
        // rows from the collection. Only rows of this network's ScenesId are deleted.
        for (int i = this.Project.Scene.Rows.Count - 1; i >= 0; i--)
        {
          ZigbeeProjectDataSet.SceneRow sceneRow = ((ZigbeeProjectDataSet.SceneRow)this.Project.Scene.Rows[i]);

          if (sceneRow.ScenesId == this.Network.ScenesId)
            this.Project.Scene.Rows[i].Delete();
          this.Project.Scene.AcceptChanges();
        }

        this.items.Clear();
      }
    }

    /// <summary>
    /// Deletes scene by index.
    /// </summary>
    /// <param name="i">Scene index.</param>
    public void Delete(int i)
    {
      lock (threadLock)
      {
        // The bound is checked against the table rows, so rows with no wrapper yet are deleted too.
        if (i >= this.Count)
          return;

        int index = this.items.IndexOf(this[i]);

        ZigbeeProjectDataSet.SceneRow rowToDelete = this[i].SceneRow;

        rowToDelete.Delete();
        // AcceptChanges commits every pending change in the Scene table, not only this deletion.
        rowToDelete.Table.AcceptChanges();

        this.items.RemoveAt(index);
      }
    }

    /// <summary>
    /// Deletes specified scene.
    /// </summary>
    /// <param name="scene">Scene to be deleted.</param>
    public void Delete(ZScene scene)
    {
      lock (threadLock)
      {
        // Only cached wrappers are deleted; a scene not in the cache is left untouched.
        int index = this.items.IndexOf(scene);
        if (index >= 0)
        {
          scene.SceneRow.Delete();
          scene.SceneRow.Table.AcceptChanges();

          this.items.RemoveAt(index);
        }
      }
    }

    /// <summary>
    /// Check is scene exists in collection.
    /// </summary>
    /// <returns><c>true</c>, if scene exists in collection, <c>false</c> otherwise.</returns>
    /// <param name="scene">Scene.</param>
    public bool Exists(ZScene scene)
    {
      lock (threadLock)
      {
        if (this.Count == 0)
          return false;

        // Any enumerates through GetEnumerator, which takes threadLock again. Monitor locks are
        // reentrant, so the same thread does not block.
        return this.Any(s => s != null && s.EqualsToScene(scene));
      }
    }

    /// <summary>
    /// Finds scene by Group ID.
    /// </summary>
    /// <returns>Scene reference.</returns>
    /// <param name="groupId">Group ID to look for.</param>
    /// <param name="sceneId">Scene ID to look for</param>
    public ZScene FindById(ushort groupId, byte sceneId)
    {
      lock (threadLock)
      {
        // Both the scene number and its group must match.
        return this.FirstOrDefault(s => s != null && (s.Id == sceneId && s.SceneGroupId == groupId));
      }
    }
  
    /// <summary>
    /// Finds the scene by scene ID.
    /// </summary>
    /// <param name="sceneId">Scene Identifier.</param>
    /// <returns>Scene object, if it exists, <code>null</code> otherwise.</returns>
    public ZScene FindBySceneId(int sceneId)
    {
      lock (threadLock)
      {
        return this.FirstOrDefault(s => s != null && s.SceneId == sceneId);
      }
    }

    /// <summary>
    /// Finds scene by Tag name.
    /// </summary>
    /// <returns>Scene reference.</returns>
    /// <param name="tagName">Tag name to search for.</param>
    public ZScene FindByTagName(String tagName)
    {
      lock (threadLock)
      {
        return this.FirstOrDefault(s => s != null && s.TagName == tagName);
      }
    }

    /// <summary>
    /// Retrieves an enumerator that iterates through collection.
    /// </summary>
    /// <returns>Enumerator.</returns>
    public IEnumerator<ZScene> GetEnumerator()
    {
      // The whole list is built before the first yield. Count and the indexer each lock
      // separately, so the snapshot is not taken under one lock.
      List<ZScene> list = new List<ZScene>();
      for (int i = 0; i < this.Count; ++i)
      {
        list.Add(this[i]);
      }
      foreach (ZScene scene in list)
        yield return scene;
    }

    /// <summary>
    /// Retrieves an enumerator that iterates through collection.
    /// </summary>
    /// <returns>Enumerator.</returns>
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }

    /// <summary>
    /// Gets the existing scene item by row.
    /// </summary>
    /// <returns>The existing scene item by row.</returns>
    /// <param name="sceneRow">Row to look for.</param>
    private ZScene GetExistingSceneItemByRow(ZigbeeProjectDataSet.SceneRow sceneRow)
    {
      lock (threadLock)
      {
        // Detached rows report SceneId -1, so they match only other detached rows.
        return this.items.FirstOrDefault(scene => scene.SceneId == sceneRow.SceneId);
      }
    }
  }
}
