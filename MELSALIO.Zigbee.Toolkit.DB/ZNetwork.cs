namespace MELSALIO.Zigbee.Toolkit.DB {

    using MELSALIO.Zigbee.Common;

    using System;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// A ZigBee network of the project: its nodes, groups and scenes, and the connection that
    /// commands to them are sent through.
    /// </summary>
    public class ZNetwork : ZElementWrapper
    {
        /// <summary>
        /// NetworkRow and Project must be set before the Init methods, because they select child
        /// rows by NetworkId from Project.
        /// </summary>
        public ZNetwork(DataRow row, ZigbeeProjectDataSet project)
        {
            NetworkRow = (ZigbeeProjectDataSet.NetworkRow)row;
            Project = project;
            InitNodes();
            InitGroups();
            InitScenes();
            Nodes = new ZNodesCollection() { Project = project, Network = this };
            Groups = new ZGroupsCollection() { Project = project, Network = this };
            Scenes = new ZScenesCollection() { Project = project, Network = this };
        }

        /// <summary>
        /// The coordinator connection commands go through. It is handed in by the caller and is
        /// not saved with the project.
        /// </summary>
        public IZigbeeConnectionInteract Connection { get; set; }

        public UInt64 EPanId
        {
            get { return this.NetworkRow["EPanId"] != DBNull.Value ? this.NetworkRow.EPanId : 0; }
            set { this.NetworkRow.EPanId = value; }
        }

        public ZGroupsCollection Groups { get; private set; }

        public short GroupsId
        {
            get
            {
                DataRow[] rows = GetGroupsRows();
                return rows.Any() ? ((ZigbeeProjectDataSet.GroupsRow)rows[0]).GroupsId : (short)-1;
            }
        }

        public int NetworkId
        {
            // A detached row gives -1, so selects keyed on it match no rows.
            get { return (this.NetworkRow.RowState == DataRowState.Detached) ? -1 : this.NetworkRow.NetworkId; }
        }

        public ZigbeeProjectDataSet.NetworkRow NetworkRow { get; private set; }

        public ZNodesCollection Nodes { get; private set; }

        public int NodesId
        {
            get
            {
                DataRow[] rows = GetNodesRows();
                return rows.Any() ? ((ZigbeeProjectDataSet.NodesRow)rows[0]).NodesId : -1;
            }
        }

        public ZScenesCollection Scenes { get; private set; }

        public short ScenesId
        {
            get
            {
                DataRow[] rows = GetScenesRows();
                return rows.Any() ? ((ZigbeeProjectDataSet.ScenesRow)rows[0]).ScenesId : (short)-1;
            }
        }

        private DataRow[] GetGroupsRows()
        {
            return this.Project.Groups.Select("NetworkId = " + this.NetworkId);
        }

        private DataRow[] GetNodesRows()
        {
            return this.Project.Nodes.Select("NetworkId = " + this.NetworkId);
        }

        private DataRow[] GetScenesRows()
        {
            return this.Project.Scenes.Select("NetworkId = " + this.NetworkId);
        }

        private void InitGroups()
        {
            if (!GetGroupsRows().Any())
            {
                ZigbeeProjectDataSet.GroupsRow groupsRow = this.Project.Groups.NewGroupsRow();
                groupsRow.NetworkId = this.NetworkId;
                this.Project.Groups.Rows.Add(groupsRow);
            }
        }

        private void InitNodes()
        {
            if (!GetNodesRows().Any())
            {
                ZigbeeProjectDataSet.NodesRow nodesRow = this.Project.Nodes.NewNodesRow();
                nodesRow.NetworkId = this.NetworkId;
                this.Project.Nodes.Rows.Add(nodesRow);
            }
        }

        private void InitScenes()
        {
            if (!GetScenesRows().Any())
            {
                ZigbeeProjectDataSet.ScenesRow scenesRow = this.Project.Scenes.NewScenesRow();
                scenesRow.NetworkId = this.NetworkId;
                this.Project.Scenes.Rows.Add(scenesRow);
            }
        }
    }
}
