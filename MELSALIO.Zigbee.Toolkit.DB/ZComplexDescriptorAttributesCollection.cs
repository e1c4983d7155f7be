/*
 * Presents the attribute rows of one complex descriptor, held in the project's typed DataSet, as
 * an indexed and enumerable collection of ZComplexDescriptorAttribute wrappers. Every lookup first
 * finds the ComplexDescriptorAttributes row for the parent's ComplexDescriptorId, then selects
 * ComplexDescriptorAttribute rows by that row's id. The indexer creates wrappers lazily and caches
 * them in items, so the same row keeps returning the same object. ParentComplexDescriptor must be
 * set before any member that queries rows. Methods nest calls under threadLock, which works
 * because C# lock is reentrant on the same thread.
 */
#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

#endregion

namespace MELSALIO.Zigbee.Toolkit.DB
{
	public class ZComplexDescriptorAttributesCollection : ZElementWrapper, IEnumerable<ZComplexDescriptorAttribute>
	{
		private readonly List<ZComplexDescriptorAttribute> items = new List<ZComplexDescriptorAttribute>();
		private readonly object threadLock = new object();
		private ZComplexDescriptor parentComplexDescriptor;


		public int ComplexDescriptorAttributesId
		{
			get
			{
				lock (threadLock)
				{
					ZigbeeProjectDataSet.ComplexDescriptorAttributesRow[] rows =
						(ZigbeeProjectDataSet.ComplexDescriptorAttributesRow[])
						this.Project.ComplexDescriptorAttributes.Select("ComplexDescriptorId = " + this.ParentComplexDescriptor.ComplexDescriptorId);
					// If no header row exists this yields -1, so Count and the indexer then select
					// nothing; if several exist, only the first is used.
					return rows.Any() ? rows[0].ComplexDescriptorAttributesId : -1;
				}
			}
		}


		public int Count
		{
			get
			{
				lock (threadLock)
				{
					// Both selects run on every read, so each loop over Count repeats the queries
					// per iteration.
					return this.Project.ComplexDescriptorAttribute.Select("ComplexDescriptorAttributesId = " + this.ComplexDescriptorAttributesId).Count();
				}
			}
		}


		public ZComplexDescriptor ParentComplexDescriptor
		{
			get
			{
				return this.parentComplexDescriptor;
			}
			set
			{
				this.parentComplexDescriptor = value;
			}
		}


		public ZComplexDescriptorAttribute this[int i]
		{
			get
			{
				lock (threadLock)
				{
					ZigbeeProjectDataSet.ComplexDescriptorAttributeRow[] rows =
										(ZigbeeProjectDataSet.ComplexDescriptorAttributeRow[])this.Project.ComplexDescriptorAttribute.Select(
											"ComplexDescriptorAttributesId = " + this.ComplexDescriptorAttributesId);
					// An index at or past the row count returns null rather than throwing.
					if (i >= rows.Count())
					{
						return null;
					}

					// Reuse the cached wrapper for this row, matched by row id, so callers holding
					// an earlier reference see the same instance.
					ZComplexDescriptorAttribute complexDescriptorAttribute = this.GetExistingComplexDescriptorAttributeItemByRow(rows[i]);

					if (complexDescriptorAttribute != null)
					{
						return complexDescriptorAttribute;
					}

					complexDescriptorAttribute = new ZComplexDescriptorAttribute(rows[i], this.Project);
					this.items.Add(complexDescriptorAttribute);
					return complexDescriptorAttribute;
				}
			}
		}


		public ZComplexDescriptorAttribute Add(string name, string value)
		{
			lock (threadLock)
			{
				// An existing name is updated instead of duplicated: Add("a","1") then
				// Add("a","2") leaves one row with value "2".
				if (this.IndexOf(name) == -1)
				{
					ZigbeeProjectDataSet.ComplexDescriptorAttributeRow newComplexDescriptorAttributeRow =
						this.Project.ComplexDescriptorAttribute.NewComplexDescriptorAttributeRow();
					newComplexDescriptorAttributeRow.Name = name;
					newComplexDescriptorAttributeRow.Value = value;
					newComplexDescriptorAttributeRow.ComplexDescriptorAttributesId = this.ComplexDescriptorAttributesId;
					this.Project.ComplexDescriptorAttribute.Rows.Add(newComplexDescriptorAttributeRow);
					// Commits the new row at once, so it is no longer pending in the table's
					// change tracking.
					this.Project.ComplexDescriptorAttribute.AcceptChanges();
					ZComplexDescriptorAttribute complexDescriptorAttribute = new ZComplexDescriptorAttribute(newComplexDescriptorAttributeRow, this.Project)
					{
						ParentComplexDescriptor = this.ParentComplexDescriptor
					};
					this.items.Add(complexDescriptorAttribute);
					return complexDescriptorAttribute;
				}
				this[this.IndexOf(name)].Value = value;
				return this[this.IndexOf(name)];
			}
		}


		public void Clear()
		{
			lock (threadLock)
			{
				// Runs from the last index down so that, as rows are deleted, the indices still to
				// be visited stay valid.
				for (int i = this.Count - 1; i >= 0; i--)
				{
					this[i].Delete();
				}

				// Drops cached wrappers so later lookups cannot return objects for deleted rows.
				this.items.Clear();
			}
		}


		public void CopyFromOtherComplexDescriptor(ZComplexDescriptor otherComplexDescriptor)
		{
			lock (threadLock)
			{
				// Existing attributes are removed first; each source attribute is then added by
				// name and its remaining data copied over.
				this.Clear();
				foreach (ZComplexDescriptorAttribute ca in otherComplexDescriptor.ComplexDescriptorAttributes)
				{
					ZComplexDescriptorAttribute newComplexDescriptorAttribute = this.Add(ca.Name, ca.Value);
					newComplexDescriptorAttribute.CopyFromOtherComplexDescriptorAttribute(ca, true);
				}
			}
		}


		public ZComplexDescriptorAttribute GetAttributeById(ushort attributeId)
		{
			lock (threadLock)
			{
				for (int i = 0; i < this.Count; i++)
				{
					ZComplexDescriptorAttribute ca = this[i];
					// The ushort argument is widened and compared with each row's id, not with a
					// position in the collection.
					if (ca.ComplexDescriptorAttributeId == attributeId)
					{
						return ca;
					}
				}

				return null;
			}
		}


		public IEnumerator<ZComplexDescriptorAttribute> GetEnumerator()
		{
			// Prevent errors if list is modified when displayed elsewhere using foreach.
			List<ZComplexDescriptorAttribute> list = new List<ZComplexDescriptorAttribute>();

			// The snapshot is taken when enumeration starts, and the loop as a whole is not under
			// threadLock.
			for (int i = 0; i < this.Count; i++)
			{
				list.Add(this[i]);
			}

			foreach (ZComplexDescriptorAttribute ep in list)
			{
				yield return ep;
			}
		}


		public int IndexOf(ZComplexDescriptorAttribute ep)
		{
			lock (threadLock)
			{
				for (int i = 0; i < this.Count; i++)
				{
					// Compares references, so only a wrapper handed out by this collection
					// matches.
					if (this[i] == ep) return i;
				}
				return -1;
			}
		}


		public int IndexOf(string attributeName)
		{
			lock (threadLock)
			{
				for (int i = 0; i < this.Count; i++)
				{
					if (this[i].Name.Equals(attributeName))
					{
						return i;
					}
				}
				return -1;
			}
		}


		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}


		private ZComplexDescriptorAttribute GetExistingComplexDescriptorAttributeItemByRow(ZigbeeProjectDataSet.ComplexDescriptorAttributeRow complexDescriptorAttributeRow)
		{
			lock (threadLock)
			{
				// Returns null when no wrapper for the row has been cached yet.
				return this.items.FirstOrDefault(complexDescriptorAttribute => complexDescriptorAttribute.ComplexDescriptorAttributeId == complexDescriptorAttributeRow.ComplexDescriptorAttributeId);
			}
		}
	}
}
