/*
 * Keeps a project as a DataSet of related tables and adds loading, saving and a name accessor on
 * top of it. Setting Path loads an existing file through ReadXml. Save writes through WriteXml to
 * a new path or to the remembered one, so the path field is the state these two share. InitClass
 * names the set and adds every table. It then ties the tables into a single tree: first a
 * cascading foreign key for each parent-child pair, then a nested relation on the same columns,
 * which makes the XML form follow that tree. Name works on the first Properties row, and
 * ZigbeeNetworks returns one collection, built on first use and bound to this dataset.
 */
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace MELSALIO.Zigbee.Toolkit.DB {
    public partial class ZigbeeProjectDataSet : DataSet {

        /// <summary>
        /// Backing value for Path and the target of a Save with no path. It is kept even when no
        /// file exists there, so a later Save(null) writes a new file at that location.
        /// </summary>
        private string path;

        /// <summary>
        /// Null until ZigbeeNetworks is first read. It then holds the same instance for the life of
        /// this object.
        /// </summary>
        private ZNetworksCollection zigbeeNetworks;

        /// <summary>
        /// The project's name, kept in the Properties row; setting it creates that row when there
        /// is none.
        /// </summary>
        public string Name {
            get {
                // With no Properties row the result is an empty string, not null. When several
                // rows exist, only the first counts: rows named "A" and "B" give "A".
                return (this.Properties.Rows.Count > 0) ? ((PropertiesRow)this.Properties.Rows[0]).Name : string.Empty;
            }
            set {
                // The row is added before Name is assigned, so row 0 exists for the cast below. A
                // second set finds the count at 1 and reuses that row instead of adding another,
                // so repeated sets never grow the table.
                if (this.Properties.Rows.Count == 0) {
                    this.Properties.Rows.Add(this.Properties.NewPropertiesRow());
                }
                ((PropertiesRow)this.Properties.Rows[0]).Name = value;
            }
        }

        /// <summary>
        /// The project file. Setting it to an existing file loads that file.
        /// </summary>
        public string Path {
            get {
                return this.path;
            }
            set {
                // The value is stored before the existence check. A path to a file that does not
                // exist yet is therefore still remembered as the place a Save(null) will write.
                this.path = value;
                // File.Exists returns false for null, empty, invalid or inaccessible paths. Those
                // values are stored without any load, and no exception is raised here for them.
                if (File.Exists(value)) {
                    // ReadXml reads into the tables already present without clearing them. Setting
                    // Path after rows were added, or setting it twice, leaves the earlier rows
                    // next to the loaded ones.
                    this.ReadXml(value);
                }
            }
        }

        /// <summary>
        /// The networks of this project; one collection per project, so each network keeps one
        /// wrapper and the connection set on it.
        /// </summary>
        public ZNetworksCollection ZigbeeNetworks {
            get {
                // The first read builds the collection and points its Project back at this
                // dataset. Later reads return that same instance; loading a file through Path does
                // not replace it.
                if (this.zigbeeNetworks == null) {
                    this.zigbeeNetworks = new ZNetworksCollection { Project = this };
                }
                return this.zigbeeNetworks;
            }
        }

        /// <summary>
        /// Writes the project to Path when path is empty, else to path, which becomes Path.
        /// </summary>
        public void Save(string path) {
            // A null or empty argument keeps the remembered path. Example: after Path = "a.xml",
            // Save(null) writes a.xml, while Save("b.xml") writes b.xml and makes Path return
            // b.xml from then on.
            if (!string.IsNullOrEmpty(path)) {
                this.path = path;
            }
            // The new path is stored before the write, so Path already reports it even if WriteXml
            // throws. With no XmlWriteMode given, WriteXml writes the rows without an inline
            // schema.
            this.WriteXml(this.path);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            // DataSetName and Namespace give the root element name and its XML namespace in the
            // written file, and reading matches elements against them. A file written under other
            // values will not map onto these tables.
            this.DataSetName = "ZigbeeProjectDataSet";
            // With an empty Prefix the namespace is written as the default one, so elements carry
            // no prefix.
            this.Prefix = "";
            this.Namespace = "http://toolkit-vendor.example/ZigbeeToolkitProject.xsd";
            // With EnforceConstraints on, each change is checked at once against the foreign keys
            // added below. Example: adding a Node row with NodesId 3 fails when no Nodes row has
            // NodesId 3.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialized copies of this DataSet carry the full schema along
            // with the data.
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // Every table must belong to this set before the constraints and relations below refer
            // to its columns, so all the adds come first. Properties is added like the rest but
            // never joins any key or relation.
            this.tableProperties = new PropertiesDataTable();
            base.Tables.Add(this.tableProperties);
            this.tableNetworks = new NetworksDataTable();
            base.Tables.Add(this.tableNetworks);
            this.tableNetwork = new NetworkDataTable();
            base.Tables.Add(this.tableNetwork);
            this.tableNodes = new NodesDataTable();
            base.Tables.Add(this.tableNodes);
            this.tableNode = new NodeDataTable(false);
            base.Tables.Add(this.tableNode);
            this.tableNodeDescriptor = new NodeDescriptorDataTable();
            base.Tables.Add(this.tableNodeDescriptor);
            this.tableNodeDescriptorAttributes = new NodeDescriptorAttributesDataTable();
            base.Tables.Add(this.tableNodeDescriptorAttributes);
            this.tableNodeDescriptorAttribute = new NodeDescriptorAttributeDataTable();
            base.Tables.Add(this.tableNodeDescriptorAttribute);
            this.tableNodePowerDescriptor = new NodePowerDescriptorDataTable();
            base.Tables.Add(this.tableNodePowerDescriptor);
            this.tableNodePowerDescriptorAttributes = new NodePowerDescriptorAttributesDataTable();
            base.Tables.Add(this.tableNodePowerDescriptorAttributes);
            this.tableNodePowerDescriptorAttribute = new NodePowerDescriptorAttributeDataTable();
            base.Tables.Add(this.tableNodePowerDescriptorAttribute);
            this.tableComplexDescriptor = new ComplexDescriptorDataTable();
            base.Tables.Add(this.tableComplexDescriptor);
            this.tableComplexDescriptorAttributes = new ComplexDescriptorAttributesDataTable();
            base.Tables.Add(this.tableComplexDescriptorAttributes);
            this.tableComplexDescriptorAttribute = new ComplexDescriptorAttributeDataTable();
            base.Tables.Add(this.tableComplexDescriptorAttribute);
            this.tableEndPoints = new EndPointsDataTable();
            base.Tables.Add(this.tableEndPoints);
            this.tableEndPoint = new EndPointDataTable();
            base.Tables.Add(this.tableEndPoint);
            this.tableSimpleDescriptor = new SimpleDescriptorDataTable();
            base.Tables.Add(this.tableSimpleDescriptor);
            this.tableClusters = new ClustersDataTable();
            base.Tables.Add(this.tableClusters);
            this.tableCluster = new ClusterDataTable();
            base.Tables.Add(this.tableCluster);
            this.tableClusterAttributes = new ClusterAttributesDataTable();
            base.Tables.Add(this.tableClusterAttributes);
            this.tableClusterAttribute = new ClusterAttributeDataTable();
            base.Tables.Add(this.tableClusterAttribute);
            this.tableGroups = new GroupsDataTable();
            base.Tables.Add(this.tableGroups);
            this.tableGroup = new GroupDataTable();
            base.Tables.Add(this.tableGroup);
            this.tableScenes = new ScenesDataTable();
            base.Tables.Add(this.tableScenes);
            this.tableScene = new SceneDataTable();
            base.Tables.Add(this.tableScene);
            // Each block below creates one foreign key, adds it to the child table, then sets its
            // rules. The rules are set after Add on the same object, so they still take effect.
            global::System.Data.ForeignKeyConstraint fkc;
            // Networks to Network: a Network row's ParentId must match the ParentId of some
            // Networks row, or be null.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Networks_Network", new global::System.Data.DataColumn[] {
                        this.tableNetworks.ParentIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNetwork.ParentIdColumn});
            this.tableNetwork.Constraints.Add(fkc);
            // AcceptRejectRule.None means AcceptChanges or RejectChanges on a Networks row leaves
            // the change state of its Network rows alone. Under the two Cascade rules, deleting
            // that row deletes its Network rows. Changing its ParentId from 1 to 2 rewrites their
            // ParentId to 2.
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Nodes to Node on NodesId. Each Node row belongs to exactly one Nodes row or to none.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Nodes_Node", new global::System.Data.DataColumn[] {
                        this.tableNodes.NodesIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNode.NodesIdColumn});
            this.tableNode.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Node's NodeId is the parent key for four children: NodeDescriptor here, then
            // NodePowerDescriptor, ComplexDescriptor and EndPoints. Deleting one Node row
            // therefore removes all four branches beneath it.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Node_NodeDescriptor", new global::System.Data.DataColumn[] {
                        this.tableNode.NodeIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNodeDescriptor.NodeIdColumn});
            this.tableNodeDescriptor.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Each descriptor hangs a two-level list off itself. An Attributes row is keyed by the
            // descriptor's id, and Attribute rows are keyed by that Attributes row's own id.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_NodeDescriptor_Attributes", new global::System.Data.DataColumn[] {
                        this.tableNodeDescriptor.NodeDescriptorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNodeDescriptorAttributes.NodeDescriptorIdColumn});
            this.tableNodeDescriptorAttributes.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // This name belongs to the node descriptor branch. The power and complex branches
            // spell out longer names, and constraint names must stay unique within a table's
            // Constraints.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Attributes_Attribute", new global::System.Data.DataColumn[] {
                        this.tableNodeDescriptorAttributes.NodeDescriptorAttributesIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNodeDescriptorAttribute.NodeDescriptorAttributesIdColumn});
            this.tableNodeDescriptorAttribute.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The power descriptor branch repeats the descriptor pattern under Node:
            // NodePowerDescriptor, then its Attributes list, then each Attribute.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Node_NodePowerDescriptor", new global::System.Data.DataColumn[] {
                        this.tableNode.NodeIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNodePowerDescriptor.NodeIdColumn});
            this.tableNodePowerDescriptor.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Deleting a NodePowerDescriptor row removes its Attributes rows, and through the next
            // key their Attribute rows.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_NodePowerDescriptor_NodePowerDescriptorAttributes", new global::System.Data.DataColumn[] {
                        this.tableNodePowerDescriptor.NodePowerDescriptorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNodePowerDescriptorAttributes.NodePowerDescriptorIdColumn});
            this.tableNodePowerDescriptorAttributes.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_NodePowerDescriptorAttributes_NodePowerDescriptorAttribute", new global::System.Data.DataColumn[] {
                        this.tableNodePowerDescriptorAttributes.NodePowerDescriptorAttributesIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNodePowerDescriptorAttribute.NodePowerDescriptorAttributesIdColumn});
            this.tableNodePowerDescriptorAttribute.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The complex descriptor branch follows the same three-level shape as the two
            // descriptor branches above.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Node_ComplexDescriptor", new global::System.Data.DataColumn[] {
                        this.tableNode.NodeIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableComplexDescriptor.NodeIdColumn});
            this.tableComplexDescriptor.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ComplexDescriptor_ComplexDescriptorAttributes", new global::System.Data.DataColumn[] {
                        this.tableComplexDescriptor.ComplexDescriptorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableComplexDescriptorAttributes.ComplexDescriptorIdColumn});
            this.tableComplexDescriptorAttributes.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ComplexDescriptorAttributes_ComplexDescriptorAttribute", new global::System.Data.DataColumn[] {
                        this.tableComplexDescriptorAttributes.ComplexDescriptorAttributesIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableComplexDescriptorAttribute.ComplexDescriptorAttributesIdColumn});
            this.tableComplexDescriptorAttribute.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // EndPoints is the last of Node's four children. From here the chain runs EndPoints,
            // EndPoint, then SimpleDescriptor and Clusters, which are both keyed by EndPointId.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Node_EndPoints", new global::System.Data.DataColumn[] {
                        this.tableNode.NodeIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableEndPoints.NodeIdColumn});
            this.tableEndPoints.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_EndPoints_EndPoint", new global::System.Data.DataColumn[] {
                        this.tableEndPoints.EndPointsIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableEndPoint.EndPointsIdColumn});
            this.tableEndPoint.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // SimpleDescriptor and Clusters share EndPoint's EndPointId as parent key. Rekeying an
            // EndPoint row from 4 to 9 rewrites EndPointId to 9 in both child tables.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_EndPoint_SimpleDescriptor", new global::System.Data.DataColumn[] {
                        this.tableEndPoint.EndPointIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSimpleDescriptor.EndPointIdColumn});
            this.tableSimpleDescriptor.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_EndPoint_Clusters", new global::System.Data.DataColumn[] {
                        this.tableEndPoint.EndPointIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableClusters.EndPointIdColumn});
            this.tableClusters.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Clusters, Cluster, ClusterAttributes and ClusterAttribute form the deepest chain,
            // six levels below Node. Deleting one EndPoints row cascades through EndPoint,
            // Clusters, Cluster and ClusterAttributes down to ClusterAttribute.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Clusters_Cluster", new global::System.Data.DataColumn[] {
                        this.tableClusters.ClustersIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCluster.ClustersIdColumn});
            this.tableCluster.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Cluster_ClusterAttributes", new global::System.Data.DataColumn[] {
                        this.tableCluster.ClusterIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableClusterAttributes.ClusterIdColumn});
            this.tableClusterAttributes.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The last link of the cluster chain. ClusterAttribute rows have no children of their
            // own.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ClusterAttributes_ClusterAttribute", new global::System.Data.DataColumn[] {
                        this.tableClusterAttributes.ClusterAttributesIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableClusterAttribute.ClusterAttributesIdColumn});
            this.tableClusterAttribute.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Network's NetworkId is the parent key of three lists: Groups here, then Scenes, then
            // Nodes, which is added last among the constraints.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Network_Groups", new global::System.Data.DataColumn[] {
                        this.tableNetwork.NetworkIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroups.NetworkIdColumn});
            this.tableGroups.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Groups to Group on GroupsId. Deleting a Network cascades through Groups to every
            // Group row under it.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Groups_Group", new global::System.Data.DataColumn[] {
                        this.tableGroups.GroupsIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroup.GroupsIdColumn});
            this.tableGroup.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Scenes mirrors Groups: a list keyed by NetworkId whose items are keyed by the list's
            // ScenesId.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Network_Scenes", new global::System.Data.DataColumn[] {
                        this.tableNetwork.NetworkIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableScenes.NetworkIdColumn});
            this.tableScenes.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Scenes_Scene", new global::System.Data.DataColumn[] {
                        this.tableScenes.ScenesIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableScene.ScenesIdColumn});
            this.tableScene.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // With this key the tree is complete, from Networks down to every attribute row.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Network_Nodes", new global::System.Data.DataColumn[] {
                        this.tableNetwork.NetworkIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNodes.NetworkIdColumn});
            this.tableNodes.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Relations are built with createConstraints false because a foreign key on the same
            // column pair is already in place above. Each relation adds parent-to-child navigation
            // between rows and, through Nested, the XML layout.
            this.relationFK_Networks_Network = new global::System.Data.DataRelation("FK_Networks_Network", new global::System.Data.DataColumn[] {
                        this.tableNetworks.ParentIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNetwork.ParentIdColumn}, false);
            // Nested makes WriteXml write each Network element inside its Networks element. On
            // read, the enclosing element supplies the child's key, so the file carries the tree
            // by nesting and not only by key values.
            this.relationFK_Networks_Network.Nested = true;
            this.Relations.Add(this.relationFK_Networks_Network);
            this.relationFK_Nodes_Node = new global::System.Data.DataRelation("FK_Nodes_Node", new global::System.Data.DataColumn[] {
                        this.tableNodes.NodesIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNode.NodesIdColumn}, false);
            // Each Node element is written inside its Nodes element.
            this.relationFK_Nodes_Node.Nested = true;
            this.Relations.Add(this.relationFK_Nodes_Node);
            this.relationFK_Node_NodeDescriptor = new global::System.Data.DataRelation("FK_Node_NodeDescriptor", new global::System.Data.DataColumn[] {
                        this.tableNode.NodeIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNodeDescriptor.NodeIdColumn}, false);
            // A Node element holds its NodeDescriptor, NodePowerDescriptor, ComplexDescriptor and
            // EndPoints elements. A table may be the child in only one nested relation, and each
            // child table here appears in just one.
            this.relationFK_Node_NodeDescriptor.Nested = true;
            this.Relations.Add(this.relationFK_Node_NodeDescriptor);
            this.relationFK_NodeDescriptor_Attributes = new global::System.Data.DataRelation("FK_NodeDescriptor_Attributes", new global::System.Data.DataColumn[] {
                        this.tableNodeDescriptor.NodeDescriptorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNodeDescriptorAttributes.NodeDescriptorIdColumn}, false);
            // The descriptor's Attributes element sits inside the descriptor, and each Attribute
            // element sits inside that Attributes element, through the next relation.
            this.relationFK_NodeDescriptor_Attributes.Nested = true;
            this.Relations.Add(this.relationFK_NodeDescriptor_Attributes);
            this.relationFK_Attributes_Attribute = new global::System.Data.DataRelation("FK_Attributes_Attribute", new global::System.Data.DataColumn[] {
                        this.tableNodeDescriptorAttributes.NodeDescriptorAttributesIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNodeDescriptorAttribute.NodeDescriptorAttributesIdColumn}, false);
            this.relationFK_Attributes_Attribute.Nested = true;
            this.Relations.Add(this.relationFK_Attributes_Attribute);
            // The power descriptor branch nests the same way as the node descriptor branch, three
            // levels deep under Node.
            this.relationFK_Node_NodePowerDescriptor = new global::System.Data.DataRelation("FK_Node_NodePowerDescriptor", new global::System.Data.DataColumn[] {
                        this.tableNode.NodeIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNodePowerDescriptor.NodeIdColumn}, false);
            this.relationFK_Node_NodePowerDescriptor.Nested = true;
            this.Relations.Add(this.relationFK_Node_NodePowerDescriptor);
            this.relationFK_NodePowerDescriptor_NodePowerDescriptorAttributes = new global::System.Data.DataRelation("FK_NodePowerDescriptor_NodePowerDescriptorAttributes", new global::System.Data.DataColumn[] {
                        this.tableNodePowerDescriptor.NodePowerDescriptorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNodePowerDescriptorAttributes.NodePowerDescriptorIdColumn}, false);
            this.relationFK_NodePowerDescriptor_NodePowerDescriptorAttributes.Nested = true;
            this.Relations.Add(this.relationFK_NodePowerDescriptor_NodePowerDescriptorAttributes);
            this.relationFK_NodePowerDescriptorAttributes_NodePowerDescriptorAttribute = new global::System.Data.DataRelation("FK_NodePowerDescriptorAttributes_NodePowerDescriptorAttribute", new global::System.Data.DataColumn[] {
                        this.tableNodePowerDescriptorAttributes.NodePowerDescriptorAttributesIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNodePowerDescriptorAttribute.NodePowerDescriptorAttributesIdColumn}, false);
            this.relationFK_NodePowerDescriptorAttributes_NodePowerDescriptorAttribute.Nested = true;
            this.Relations.Add(this.relationFK_NodePowerDescriptorAttributes_NodePowerDescriptorAttribute);
            // The complex descriptor branch completes the three descriptor branches nested under
            // Node.
            this.relationFK_Node_ComplexDescriptor = new global::System.Data.DataRelation("FK_Node_ComplexDescriptor", new global::System.Data.DataColumn[] {
                        this.tableNode.NodeIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableComplexDescriptor.NodeIdColumn}, false);
            this.relationFK_Node_ComplexDescriptor.Nested = true;
            this.Relations.Add(this.relationFK_Node_ComplexDescriptor);
            this.relationFK_ComplexDescriptor_ComplexDescriptorAttributes = new global::System.Data.DataRelation("FK_ComplexDescriptor_ComplexDescriptorAttributes", new global::System.Data.DataColumn[] {
                        this.tableComplexDescriptor.ComplexDescriptorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableComplexDescriptorAttributes.ComplexDescriptorIdColumn}, false);
            this.relationFK_ComplexDescriptor_ComplexDescriptorAttributes.Nested = true;
            this.Relations.Add(this.relationFK_ComplexDescriptor_ComplexDescriptorAttributes);
            this.relationFK_ComplexDescriptorAttributes_ComplexDescriptorAttribute = new global::System.Data.DataRelation("FK_ComplexDescriptorAttributes_ComplexDescriptorAttribute", new global::System.Data.DataColumn[] {
                        this.tableComplexDescriptorAttributes.ComplexDescriptorAttributesIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableComplexDescriptorAttribute.ComplexDescriptorAttributesIdColumn}, false);
            this.relationFK_ComplexDescriptorAttributes_ComplexDescriptorAttribute.Nested = true;
            this.Relations.Add(this.relationFK_ComplexDescriptorAttributes_ComplexDescriptorAttribute);
            // EndPoints nests under Node, and EndPoint under EndPoints, through the next relation.
            this.relationFK_Node_EndPoints = new global::System.Data.DataRelation("FK_Node_EndPoints", new global::System.Data.DataColumn[] {
                        this.tableNode.NodeIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableEndPoints.NodeIdColumn}, false);
            this.relationFK_Node_EndPoints.Nested = true;
            this.Relations.Add(this.relationFK_Node_EndPoints);
            this.relationFK_EndPoints_EndPoint = new global::System.Data.DataRelation("FK_EndPoints_EndPoint", new global::System.Data.DataColumn[] {
                        this.tableEndPoints.EndPointsIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableEndPoint.EndPointsIdColumn}, false);
            this.relationFK_EndPoints_EndPoint.Nested = true;
            this.Relations.Add(this.relationFK_EndPoints_EndPoint);
            // SimpleDescriptor and Clusters are both nested under EndPoint, so one EndPoint
            // element can hold both kinds of child element.
            this.relationFK_EndPoint_SimpleDescriptor = new global::System.Data.DataRelation("FK_EndPoint_SimpleDescriptor", new global::System.Data.DataColumn[] {
                        this.tableEndPoint.EndPointIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSimpleDescriptor.EndPointIdColumn}, false);
            this.relationFK_EndPoint_SimpleDescriptor.Nested = true;
            this.Relations.Add(this.relationFK_EndPoint_SimpleDescriptor);
            this.relationFK_EndPoint_Clusters = new global::System.Data.DataRelation("FK_EndPoint_Clusters", new global::System.Data.DataColumn[] {
                        this.tableEndPoint.EndPointIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableClusters.EndPointIdColumn}, false);
            this.relationFK_EndPoint_Clusters.Nested = true;
            this.Relations.Add(this.relationFK_EndPoint_Clusters);
            // The cluster chain nests down to ClusterAttribute, matching the cascading keys built
            // for it above.
            this.relationFK_Clusters_Cluster = new global::System.Data.DataRelation("FK_Clusters_Cluster", new global::System.Data.DataColumn[] {
                        this.tableClusters.ClustersIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCluster.ClustersIdColumn}, false);
            this.relationFK_Clusters_Cluster.Nested = true;
            this.Relations.Add(this.relationFK_Clusters_Cluster);
            this.relationFK_Cluster_ClusterAttributes = new global::System.Data.DataRelation("FK_Cluster_ClusterAttributes", new global::System.Data.DataColumn[] {
                        this.tableCluster.ClusterIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableClusterAttributes.ClusterIdColumn}, false);
            this.relationFK_Cluster_ClusterAttributes.Nested = true;
            this.Relations.Add(this.relationFK_Cluster_ClusterAttributes);
            this.relationFK_ClusterAttributes_ClusterAttribute = new global::System.Data.DataRelation("FK_ClusterAttributes_ClusterAttribute", new global::System.Data.DataColumn[] {
                        this.tableClusterAttributes.ClusterAttributesIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableClusterAttribute.ClusterAttributesIdColumn}, false);
            this.relationFK_ClusterAttributes_ClusterAttribute.Nested = true;
            this.Relations.Add(this.relationFK_ClusterAttributes_ClusterAttribute);
            // Groups and Scenes nest directly under Network, alongside Nodes.
            this.relationFK_Network_Groups = new global::System.Data.DataRelation("FK_Network_Groups", new global::System.Data.DataColumn[] {
                        this.tableNetwork.NetworkIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroups.NetworkIdColumn}, false);
            this.relationFK_Network_Groups.Nested = true;
            this.Relations.Add(this.relationFK_Network_Groups);
            this.relationFK_Groups_Group = new global::System.Data.DataRelation("FK_Groups_Group", new global::System.Data.DataColumn[] {
                        this.tableGroups.GroupsIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroup.GroupsIdColumn}, false);
            this.relationFK_Groups_Group.Nested = true;
            this.Relations.Add(this.relationFK_Groups_Group);
            this.relationFK_Network_Scenes = new global::System.Data.DataRelation("FK_Network_Scenes", new global::System.Data.DataColumn[] {
                        this.tableNetwork.NetworkIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableScenes.NetworkIdColumn}, false);
            this.relationFK_Network_Scenes.Nested = true;
            this.Relations.Add(this.relationFK_Network_Scenes);
            // Scene elements sit inside their Scenes element.
            this.relationFK_Scenes_Scene = new global::System.Data.DataRelation("FK_Scenes_Scene", new global::System.Data.DataColumn[] {
                        this.tableScenes.ScenesIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableScene.ScenesIdColumn}, false);
            this.relationFK_Scenes_Scene.Nested = true;
            this.Relations.Add(this.relationFK_Scenes_Scene);
            // Like the others, this relation relies on its constraint above: deleting or rekeying
            // a Network row cascades to its Nodes and on down to each Node.
            this.relationFK_Network_Nodes = new global::System.Data.DataRelation("FK_Network_Nodes", new global::System.Data.DataColumn[] {
                        this.tableNetwork.NetworkIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNodes.NetworkIdColumn}, false);
            // Nodes becomes a nested child of Network, so a Nodes element, and the whole node
            // subtree inside it, is written within its Network element.
            this.relationFK_Network_Nodes.Nested = true;
            this.Relations.Add(this.relationFK_Network_Nodes);
        }
    }
}
