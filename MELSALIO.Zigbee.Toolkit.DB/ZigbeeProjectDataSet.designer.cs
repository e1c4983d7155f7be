namespace MELSALIO.Zigbee.Toolkit.DB {
    public partial class ZigbeeProjectDataSet : global::System.Data.DataSet {
        
        private PropertiesDataTable tableProperties;
        
        private NetworksDataTable tableNetworks;
        
        private NetworkDataTable tableNetwork;
        
        private NodesDataTable tableNodes;
        
        private NodeDataTable tableNode;
        
        private NodeDescriptorDataTable tableNodeDescriptor;
        
        private NodeDescriptorAttributesDataTable tableNodeDescriptorAttributes;
        
        private NodeDescriptorAttributeDataTable tableNodeDescriptorAttribute;
        
        private NodePowerDescriptorDataTable tableNodePowerDescriptor;
        
        private NodePowerDescriptorAttributesDataTable tableNodePowerDescriptorAttributes;
        
        private NodePowerDescriptorAttributeDataTable tableNodePowerDescriptorAttribute;
        
        private ComplexDescriptorDataTable tableComplexDescriptor;
        
        private ComplexDescriptorAttributesDataTable tableComplexDescriptorAttributes;
        
        private ComplexDescriptorAttributeDataTable tableComplexDescriptorAttribute;
        
        private EndPointsDataTable tableEndPoints;
        
        private EndPointDataTable tableEndPoint;
        
        private SimpleDescriptorDataTable tableSimpleDescriptor;
        
        private ClustersDataTable tableClusters;
        
        private ClusterDataTable tableCluster;
        
        private ClusterAttributesDataTable tableClusterAttributes;
        
        private ClusterAttributeDataTable tableClusterAttribute;
        
        private GroupsDataTable tableGroups;
        
        private GroupDataTable tableGroup;
        
        private ScenesDataTable tableScenes;
        
        private SceneDataTable tableScene;
        
        private global::System.Data.DataRelation relationFK_Networks_Network;
        
        private global::System.Data.DataRelation relationFK_Nodes_Node;
        
        private global::System.Data.DataRelation relationFK_Node_NodeDescriptor;
        
        private global::System.Data.DataRelation relationFK_NodeDescriptor_Attributes;
        
        private global::System.Data.DataRelation relationFK_Attributes_Attribute;
        
        private global::System.Data.DataRelation relationFK_Node_NodePowerDescriptor;
        
        private global::System.Data.DataRelation relationFK_NodePowerDescriptor_NodePowerDescriptorAttributes;
        
        private global::System.Data.DataRelation relationFK_NodePowerDescriptorAttributes_NodePowerDescriptorAttribute;
        
        private global::System.Data.DataRelation relationFK_Node_ComplexDescriptor;
        
        private global::System.Data.DataRelation relationFK_ComplexDescriptor_ComplexDescriptorAttributes;
        
        private global::System.Data.DataRelation relationFK_ComplexDescriptorAttributes_ComplexDescriptorAttribute;
        
        private global::System.Data.DataRelation relationFK_Node_EndPoints;
        
        private global::System.Data.DataRelation relationFK_EndPoints_EndPoint;
        
        private global::System.Data.DataRelation relationFK_EndPoint_SimpleDescriptor;
        
        private global::System.Data.DataRelation relationFK_EndPoint_Clusters;
        
        private global::System.Data.DataRelation relationFK_Clusters_Cluster;
        
        private global::System.Data.DataRelation relationFK_Cluster_ClusterAttributes;
        
        private global::System.Data.DataRelation relationFK_ClusterAttributes_ClusterAttribute;
        
        private global::System.Data.DataRelation relationFK_Network_Groups;
        
        private global::System.Data.DataRelation relationFK_Groups_Group;
        
        private global::System.Data.DataRelation relationFK_Network_Scenes;
        
        private global::System.Data.DataRelation relationFK_Scenes_Scene;
        
        private global::System.Data.DataRelation relationFK_Network_Nodes;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public ZigbeeProjectDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PropertiesDataTable Properties {
            get {
                return this.tableProperties;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NetworksDataTable Networks {
            get {
                return this.tableNetworks;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NetworkDataTable Network {
            get {
                return this.tableNetwork;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NodesDataTable Nodes {
            get {
                return this.tableNodes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NodeDataTable Node {
            get {
                return this.tableNode;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NodeDescriptorDataTable NodeDescriptor {
            get {
                return this.tableNodeDescriptor;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NodeDescriptorAttributesDataTable NodeDescriptorAttributes {
            get {
                return this.tableNodeDescriptorAttributes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NodeDescriptorAttributeDataTable NodeDescriptorAttribute {
            get {
                return this.tableNodeDescriptorAttribute;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NodePowerDescriptorDataTable NodePowerDescriptor {
            get {
                return this.tableNodePowerDescriptor;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NodePowerDescriptorAttributesDataTable NodePowerDescriptorAttributes {
            get {
                return this.tableNodePowerDescriptorAttributes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NodePowerDescriptorAttributeDataTable NodePowerDescriptorAttribute {
            get {
                return this.tableNodePowerDescriptorAttribute;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ComplexDescriptorDataTable ComplexDescriptor {
            get {
                return this.tableComplexDescriptor;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ComplexDescriptorAttributesDataTable ComplexDescriptorAttributes {
            get {
                return this.tableComplexDescriptorAttributes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ComplexDescriptorAttributeDataTable ComplexDescriptorAttribute {
            get {
                return this.tableComplexDescriptorAttribute;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EndPointsDataTable EndPoints {
            get {
                return this.tableEndPoints;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EndPointDataTable EndPoint {
            get {
                return this.tableEndPoint;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SimpleDescriptorDataTable SimpleDescriptor {
            get {
                return this.tableSimpleDescriptor;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ClustersDataTable Clusters {
            get {
                return this.tableClusters;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ClusterDataTable Cluster {
            get {
                return this.tableCluster;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ClusterAttributesDataTable ClusterAttributes {
            get {
                return this.tableClusterAttributes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ClusterAttributeDataTable ClusterAttribute {
            get {
                return this.tableClusterAttribute;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GroupsDataTable Groups {
            get {
                return this.tableGroups;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GroupDataTable Group {
            get {
                return this.tableGroup;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ScenesDataTable Scenes {
            get {
                return this.tableScenes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SceneDataTable Scene {
            get {
                return this.tableScene;
            }
        }
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Properties"] != null)) {
                    base.Tables.Add(new PropertiesDataTable(ds.Tables["Properties"]));
                }
                if ((ds.Tables["Networks"] != null)) {
                    base.Tables.Add(new NetworksDataTable(ds.Tables["Networks"]));
                }
                if ((ds.Tables["Network"] != null)) {
                    base.Tables.Add(new NetworkDataTable(ds.Tables["Network"]));
                }
                if ((ds.Tables["Nodes"] != null)) {
                    base.Tables.Add(new NodesDataTable(ds.Tables["Nodes"]));
                }
                if ((ds.Tables["Node"] != null)) {
                    base.Tables.Add(new NodeDataTable(ds.Tables["Node"]));
                }
                if ((ds.Tables["NodeDescriptor"] != null)) {
                    base.Tables.Add(new NodeDescriptorDataTable(ds.Tables["NodeDescriptor"]));
                }
                if ((ds.Tables["NodeDescriptorAttributes"] != null)) {
                    base.Tables.Add(new NodeDescriptorAttributesDataTable(ds.Tables["NodeDescriptorAttributes"]));
                }
                if ((ds.Tables["NodeDescriptorAttribute"] != null)) {
                    base.Tables.Add(new NodeDescriptorAttributeDataTable(ds.Tables["NodeDescriptorAttribute"]));
                }
                if ((ds.Tables["NodePowerDescriptor"] != null)) {
                    base.Tables.Add(new NodePowerDescriptorDataTable(ds.Tables["NodePowerDescriptor"]));
                }
                if ((ds.Tables["NodePowerDescriptorAttributes"] != null)) {
                    base.Tables.Add(new NodePowerDescriptorAttributesDataTable(ds.Tables["NodePowerDescriptorAttributes"]));
                }
                if ((ds.Tables["NodePowerDescriptorAttribute"] != null)) {
                    base.Tables.Add(new NodePowerDescriptorAttributeDataTable(ds.Tables["NodePowerDescriptorAttribute"]));
                }
                if ((ds.Tables["ComplexDescriptor"] != null)) {
                    base.Tables.Add(new ComplexDescriptorDataTable(ds.Tables["ComplexDescriptor"]));
                }
                if ((ds.Tables["ComplexDescriptorAttributes"] != null)) {
                    base.Tables.Add(new ComplexDescriptorAttributesDataTable(ds.Tables["ComplexDescriptorAttributes"]));
                }
                if ((ds.Tables["ComplexDescriptorAttribute"] != null)) {
                    base.Tables.Add(new ComplexDescriptorAttributeDataTable(ds.Tables["ComplexDescriptorAttribute"]));
                }
                if ((ds.Tables["EndPoints"] != null)) {
                    base.Tables.Add(new EndPointsDataTable(ds.Tables["EndPoints"]));
                }
                if ((ds.Tables["EndPoint"] != null)) {
                    base.Tables.Add(new EndPointDataTable(ds.Tables["EndPoint"]));
                }
                if ((ds.Tables["SimpleDescriptor"] != null)) {
                    base.Tables.Add(new SimpleDescriptorDataTable(ds.Tables["SimpleDescriptor"]));
                }
                if ((ds.Tables["Clusters"] != null)) {
                    base.Tables.Add(new ClustersDataTable(ds.Tables["Clusters"]));
                }
                if ((ds.Tables["Cluster"] != null)) {
                    base.Tables.Add(new ClusterDataTable(ds.Tables["Cluster"]));
                }
                if ((ds.Tables["ClusterAttributes"] != null)) {
                    base.Tables.Add(new ClusterAttributesDataTable(ds.Tables["ClusterAttributes"]));
                }
                if ((ds.Tables["ClusterAttribute"] != null)) {
                    base.Tables.Add(new ClusterAttributeDataTable(ds.Tables["ClusterAttribute"]));
                }
                if ((ds.Tables["Groups"] != null)) {
                    base.Tables.Add(new GroupsDataTable(ds.Tables["Groups"]));
                }
                if ((ds.Tables["Group"] != null)) {
                    base.Tables.Add(new GroupDataTable(ds.Tables["Group"]));
                }
                if ((ds.Tables["Scenes"] != null)) {
                    base.Tables.Add(new ScenesDataTable(ds.Tables["Scenes"]));
                }
                if ((ds.Tables["Scene"] != null)) {
                    base.Tables.Add(new SceneDataTable(ds.Tables["Scene"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableProperties = ((PropertiesDataTable)(base.Tables["Properties"]));
            if ((initTable == true)) {
                if ((this.tableProperties != null)) {
                    this.tableProperties.InitVars();
                }
            }
            this.tableNetworks = ((NetworksDataTable)(base.Tables["Networks"]));
            if ((initTable == true)) {
                if ((this.tableNetworks != null)) {
                    this.tableNetworks.InitVars();
                }
            }
            this.tableNetwork = ((NetworkDataTable)(base.Tables["Network"]));
            if ((initTable == true)) {
                if ((this.tableNetwork != null)) {
                    this.tableNetwork.InitVars();
                }
            }
            this.tableNodes = ((NodesDataTable)(base.Tables["Nodes"]));
            if ((initTable == true)) {
                if ((this.tableNodes != null)) {
                    this.tableNodes.InitVars();
                }
            }
            this.tableNode = ((NodeDataTable)(base.Tables["Node"]));
            if ((initTable == true)) {
                if ((this.tableNode != null)) {
                    this.tableNode.InitVars();
                }
            }
            this.tableNodeDescriptor = ((NodeDescriptorDataTable)(base.Tables["NodeDescriptor"]));
            if ((initTable == true)) {
                if ((this.tableNodeDescriptor != null)) {
                    this.tableNodeDescriptor.InitVars();
                }
            }
            this.tableNodeDescriptorAttributes = ((NodeDescriptorAttributesDataTable)(base.Tables["NodeDescriptorAttributes"]));
            if ((initTable == true)) {
                if ((this.tableNodeDescriptorAttributes != null)) {
                    this.tableNodeDescriptorAttributes.InitVars();
                }
            }
            this.tableNodeDescriptorAttribute = ((NodeDescriptorAttributeDataTable)(base.Tables["NodeDescriptorAttribute"]));
            if ((initTable == true)) {
                if ((this.tableNodeDescriptorAttribute != null)) {
                    this.tableNodeDescriptorAttribute.InitVars();
                }
            }
            this.tableNodePowerDescriptor = ((NodePowerDescriptorDataTable)(base.Tables["NodePowerDescriptor"]));
            if ((initTable == true)) {
                if ((this.tableNodePowerDescriptor != null)) {
                    this.tableNodePowerDescriptor.InitVars();
                }
            }
            this.tableNodePowerDescriptorAttributes = ((NodePowerDescriptorAttributesDataTable)(base.Tables["NodePowerDescriptorAttributes"]));
            if ((initTable == true)) {
                if ((this.tableNodePowerDescriptorAttributes != null)) {
                    this.tableNodePowerDescriptorAttributes.InitVars();
                }
            }
            this.tableNodePowerDescriptorAttribute = ((NodePowerDescriptorAttributeDataTable)(base.Tables["NodePowerDescriptorAttribute"]));
            if ((initTable == true)) {
                if ((this.tableNodePowerDescriptorAttribute != null)) {
                    this.tableNodePowerDescriptorAttribute.InitVars();
                }
            }
            this.tableComplexDescriptor = ((ComplexDescriptorDataTable)(base.Tables["ComplexDescriptor"]));
            if ((initTable == true)) {
                if ((this.tableComplexDescriptor != null)) {
                    this.tableComplexDescriptor.InitVars();
                }
            }
            this.tableComplexDescriptorAttributes = ((ComplexDescriptorAttributesDataTable)(base.Tables["ComplexDescriptorAttributes"]));
            if ((initTable == true)) {
                if ((this.tableComplexDescriptorAttributes != null)) {
                    this.tableComplexDescriptorAttributes.InitVars();
                }
            }
            this.tableComplexDescriptorAttribute = ((ComplexDescriptorAttributeDataTable)(base.Tables["ComplexDescriptorAttribute"]));
            if ((initTable == true)) {
                if ((this.tableComplexDescriptorAttribute != null)) {
                    this.tableComplexDescriptorAttribute.InitVars();
                }
            }
            this.tableEndPoints = ((EndPointsDataTable)(base.Tables["EndPoints"]));
            if ((initTable == true)) {
                if ((this.tableEndPoints != null)) {
                    this.tableEndPoints.InitVars();
                }
            }
            this.tableEndPoint = ((EndPointDataTable)(base.Tables["EndPoint"]));
            if ((initTable == true)) {
                if ((this.tableEndPoint != null)) {
                    this.tableEndPoint.InitVars();
                }
            }
            this.tableSimpleDescriptor = ((SimpleDescriptorDataTable)(base.Tables["SimpleDescriptor"]));
            if ((initTable == true)) {
                if ((this.tableSimpleDescriptor != null)) {
                    this.tableSimpleDescriptor.InitVars();
                }
            }
            this.tableClusters = ((ClustersDataTable)(base.Tables["Clusters"]));
            if ((initTable == true)) {
                if ((this.tableClusters != null)) {
                    this.tableClusters.InitVars();
                }
            }
            this.tableCluster = ((ClusterDataTable)(base.Tables["Cluster"]));
            if ((initTable == true)) {
                if ((this.tableCluster != null)) {
                    this.tableCluster.InitVars();
                }
            }
            this.tableClusterAttributes = ((ClusterAttributesDataTable)(base.Tables["ClusterAttributes"]));
            if ((initTable == true)) {
                if ((this.tableClusterAttributes != null)) {
                    this.tableClusterAttributes.InitVars();
                }
            }
            this.tableClusterAttribute = ((ClusterAttributeDataTable)(base.Tables["ClusterAttribute"]));
            if ((initTable == true)) {
                if ((this.tableClusterAttribute != null)) {
                    this.tableClusterAttribute.InitVars();
                }
            }
            this.tableGroups = ((GroupsDataTable)(base.Tables["Groups"]));
            if ((initTable == true)) {
                if ((this.tableGroups != null)) {
                    this.tableGroups.InitVars();
                }
            }
            this.tableGroup = ((GroupDataTable)(base.Tables["Group"]));
            if ((initTable == true)) {
                if ((this.tableGroup != null)) {
                    this.tableGroup.InitVars();
                }
            }
            this.tableScenes = ((ScenesDataTable)(base.Tables["Scenes"]));
            if ((initTable == true)) {
                if ((this.tableScenes != null)) {
                    this.tableScenes.InitVars();
                }
            }
            this.tableScene = ((SceneDataTable)(base.Tables["Scene"]));
            if ((initTable == true)) {
                if ((this.tableScene != null)) {
                    this.tableScene.InitVars();
                }
            }
            this.relationFK_Networks_Network = this.Relations["FK_Networks_Network"];
            this.relationFK_Nodes_Node = this.Relations["FK_Nodes_Node"];
            this.relationFK_Node_NodeDescriptor = this.Relations["FK_Node_NodeDescriptor"];
            this.relationFK_NodeDescriptor_Attributes = this.Relations["FK_NodeDescriptor_Attributes"];
            this.relationFK_Attributes_Attribute = this.Relations["FK_Attributes_Attribute"];
            this.relationFK_Node_NodePowerDescriptor = this.Relations["FK_Node_NodePowerDescriptor"];
            this.relationFK_NodePowerDescriptor_NodePowerDescriptorAttributes = this.Relations["FK_NodePowerDescriptor_NodePowerDescriptorAttributes"];
            this.relationFK_NodePowerDescriptorAttributes_NodePowerDescriptorAttribute = this.Relations["FK_NodePowerDescriptorAttributes_NodePowerDescriptorAttribute"];
            this.relationFK_Node_ComplexDescriptor = this.Relations["FK_Node_ComplexDescriptor"];
            this.relationFK_ComplexDescriptor_ComplexDescriptorAttributes = this.Relations["FK_ComplexDescriptor_ComplexDescriptorAttributes"];
            this.relationFK_ComplexDescriptorAttributes_ComplexDescriptorAttribute = this.Relations["FK_ComplexDescriptorAttributes_ComplexDescriptorAttribute"];
            this.relationFK_Node_EndPoints = this.Relations["FK_Node_EndPoints"];
            this.relationFK_EndPoints_EndPoint = this.Relations["FK_EndPoints_EndPoint"];
            this.relationFK_EndPoint_SimpleDescriptor = this.Relations["FK_EndPoint_SimpleDescriptor"];
            this.relationFK_EndPoint_Clusters = this.Relations["FK_EndPoint_Clusters"];
            this.relationFK_Clusters_Cluster = this.Relations["FK_Clusters_Cluster"];
            this.relationFK_Cluster_ClusterAttributes = this.Relations["FK_Cluster_ClusterAttributes"];
            this.relationFK_ClusterAttributes_ClusterAttribute = this.Relations["FK_ClusterAttributes_ClusterAttribute"];
            this.relationFK_Network_Groups = this.Relations["FK_Network_Groups"];
            this.relationFK_Groups_Group = this.Relations["FK_Groups_Group"];
            this.relationFK_Network_Scenes = this.Relations["FK_Network_Scenes"];
            this.relationFK_Scenes_Scene = this.Relations["FK_Scenes_Scene"];
            this.relationFK_Network_Nodes = this.Relations["FK_Network_Nodes"];
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class PropertiesDataTable : global::System.Data.TypedTableBase<PropertiesRow> {
            
            private global::System.Data.DataColumn columnName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PropertiesDataTable() {
                this.TableName = "Properties";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal PropertiesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnName = base.Columns["Name"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PropertiesRow NewPropertiesRow() {
                return ((PropertiesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PropertiesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(PropertiesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NetworksDataTable : global::System.Data.TypedTableBase<NetworksRow> {
            
            private global::System.Data.DataColumn columnParentId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NetworksDataTable() {
                this.TableName = "Networks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NetworksDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ParentIdColumn {
                get {
                    return this.columnParentId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnParentId = base.Columns["ParentId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnParentId = new global::System.Data.DataColumn("ParentId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentId);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NetworksRow NewNetworksRow() {
                return ((NetworksRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NetworksRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(NetworksRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NetworkDataTable : global::System.Data.TypedTableBase<NetworkRow> {
            
            private global::System.Data.DataColumn columnNetworkId;
            
            private global::System.Data.DataColumn columnParentId;
            
            private global::System.Data.DataColumn columnEPanId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NetworkDataTable() {
                this.TableName = "Network";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NetworkDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NetworkIdColumn {
                get {
                    return this.columnNetworkId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ParentIdColumn {
                get {
                    return this.columnParentId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn EPanIdColumn {
                get {
                    return this.columnEPanId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NetworkRow FindByNetworkId(int NetworkId) {
                return ((NetworkRow)(this.Rows.Find(new object[] {
                            NetworkId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnNetworkId = base.Columns["NetworkId"];
                this.columnParentId = base.Columns["ParentId"];
                this.columnEPanId = base.Columns["EPanId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnNetworkId = new global::System.Data.DataColumn("NetworkId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetworkId);
                this.columnParentId = new global::System.Data.DataColumn("ParentId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentId);
                this.columnEPanId = new global::System.Data.DataColumn("EPanId", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEPanId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnNetworkId}, true));
                this.columnNetworkId.AutoIncrement = true;
                this.columnNetworkId.AllowDBNull = false;
                this.columnNetworkId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NetworkRow NewNetworkRow() {
                return ((NetworkRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NetworkRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(NetworkRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NodesDataTable : global::System.Data.TypedTableBase<NodesRow> {
            
            private global::System.Data.DataColumn columnNodesId;
            
            private global::System.Data.DataColumn columnNetworkId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NodesDataTable() {
                this.TableName = "Nodes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NodesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NodesIdColumn {
                get {
                    return this.columnNodesId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NetworkIdColumn {
                get {
                    return this.columnNetworkId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NodesRow FindByNodesId(int NodesId) {
                return ((NodesRow)(this.Rows.Find(new object[] {
                            NodesId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnNodesId = base.Columns["NodesId"];
                this.columnNetworkId = base.Columns["NetworkId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnNodesId = new global::System.Data.DataColumn("NodesId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodesId);
                this.columnNetworkId = new global::System.Data.DataColumn("NetworkId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetworkId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnNodesId}, true));
                this.columnNodesId.AutoIncrement = true;
                this.columnNodesId.AllowDBNull = false;
                this.columnNodesId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NodesRow NewNodesRow() {
                return ((NodesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NodesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(NodesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NodeDataTable : global::System.Data.TypedTableBase<NodeRow> {
            
            private global::System.Data.DataColumn columnNodeId;
            
            private global::System.Data.DataColumn columnNodesId;
            
            private global::System.Data.DataColumn columnIEEEAddress;
            
            private global::System.Data.DataColumn columnNetworkAddress;
            
            private global::System.Data.DataColumn columnLogicalType;
            
            private global::System.Data.DataColumn columnModelId;
            
            private global::System.Data.DataColumn columnModelName;
            
            private global::System.Data.DataColumn columnOnLine;
            
            private global::System.Data.DataColumn columnTagName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NodeDataTable(bool initExpressions) {
                this.TableName = "Node";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NodeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NodeIdColumn {
                get {
                    return this.columnNodeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NodesIdColumn {
                get {
                    return this.columnNodesId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IEEEAddressColumn {
                get {
                    return this.columnIEEEAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NetworkAddressColumn {
                get {
                    return this.columnNetworkAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn LogicalTypeColumn {
                get {
                    return this.columnLogicalType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ModelIdColumn {
                get {
                    return this.columnModelId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ModelNameColumn {
                get {
                    return this.columnModelName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn OnLineColumn {
                get {
                    return this.columnOnLine;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TagNameColumn {
                get {
                    return this.columnTagName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NodeRow FindByNodeId(int NodeId) {
                return ((NodeRow)(this.Rows.Find(new object[] {
                            NodeId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnNodeId = base.Columns["NodeId"];
                this.columnNodesId = base.Columns["NodesId"];
                this.columnIEEEAddress = base.Columns["IEEEAddress"];
                this.columnNetworkAddress = base.Columns["NetworkAddress"];
                this.columnLogicalType = base.Columns["LogicalType"];
                this.columnModelId = base.Columns["ModelId"];
                this.columnModelName = base.Columns["ModelName"];
                this.columnOnLine = base.Columns["OnLine"];
                this.columnTagName = base.Columns["TagName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnNodeId = new global::System.Data.DataColumn("NodeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeId);
                this.columnNodesId = new global::System.Data.DataColumn("NodesId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodesId);
                this.columnIEEEAddress = new global::System.Data.DataColumn("IEEEAddress", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIEEEAddress);
                this.columnNetworkAddress = new global::System.Data.DataColumn("NetworkAddress", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetworkAddress);
                this.columnLogicalType = new global::System.Data.DataColumn("LogicalType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogicalType);
                this.columnModelId = new global::System.Data.DataColumn("ModelId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModelId);
                this.columnModelName = new global::System.Data.DataColumn("ModelName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModelName);
                this.columnOnLine = new global::System.Data.DataColumn("OnLine", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnLine);
                this.columnTagName = new global::System.Data.DataColumn("TagName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnNodeId}, true));
                this.columnNodeId.AutoIncrement = true;
                this.columnNodeId.AllowDBNull = false;
                this.columnNodeId.Unique = true;
                this.columnOnLine.DefaultValue = ((short)(0));
                this.columnTagName.DefaultValue = ((string)(""));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NodeRow NewNodeRow() {
                return ((NodeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NodeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(NodeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NodeDescriptorDataTable : global::System.Data.TypedTableBase<NodeDescriptorRow> {
            
            private global::System.Data.DataColumn columnNodeDescriptorId;
            
            private global::System.Data.DataColumn columnNodeId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NodeDescriptorDataTable() {
                this.TableName = "NodeDescriptor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NodeDescriptorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NodeDescriptorIdColumn {
                get {
                    return this.columnNodeDescriptorId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NodeIdColumn {
                get {
                    return this.columnNodeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnNodeDescriptorId = base.Columns["NodeDescriptorId"];
                this.columnNodeId = base.Columns["NodeId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnNodeDescriptorId = new global::System.Data.DataColumn("NodeDescriptorId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeDescriptorId);
                this.columnNodeId = new global::System.Data.DataColumn("NodeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnNodeDescriptorId}, true));
                this.columnNodeDescriptorId.AutoIncrement = true;
                this.columnNodeDescriptorId.AllowDBNull = false;
                this.columnNodeDescriptorId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NodeDescriptorRow NewNodeDescriptorRow() {
                return ((NodeDescriptorRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NodeDescriptorRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(NodeDescriptorRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NodeDescriptorAttributesDataTable : global::System.Data.TypedTableBase<NodeDescriptorAttributesRow> {
            
            private global::System.Data.DataColumn columnNodeDescriptorAttributesId;
            
            private global::System.Data.DataColumn columnNodeDescriptorId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NodeDescriptorAttributesDataTable() {
                this.TableName = "NodeDescriptorAttributes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NodeDescriptorAttributesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NodeDescriptorAttributesIdColumn {
                get {
                    return this.columnNodeDescriptorAttributesId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NodeDescriptorIdColumn {
                get {
                    return this.columnNodeDescriptorId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnNodeDescriptorAttributesId = base.Columns["NodeDescriptorAttributesId"];
                this.columnNodeDescriptorId = base.Columns["NodeDescriptorId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnNodeDescriptorAttributesId = new global::System.Data.DataColumn("NodeDescriptorAttributesId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeDescriptorAttributesId);
                this.columnNodeDescriptorId = new global::System.Data.DataColumn("NodeDescriptorId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeDescriptorId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnNodeDescriptorAttributesId}, true));
                this.columnNodeDescriptorAttributesId.AutoIncrement = true;
                this.columnNodeDescriptorAttributesId.AllowDBNull = false;
                this.columnNodeDescriptorAttributesId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NodeDescriptorAttributesRow NewNodeDescriptorAttributesRow() {
                return ((NodeDescriptorAttributesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NodeDescriptorAttributesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(NodeDescriptorAttributesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NodeDescriptorAttributeDataTable : global::System.Data.TypedTableBase<NodeDescriptorAttributeRow> {
            
            private global::System.Data.DataColumn columnNodeDescriptorAttributeId;
            
            private global::System.Data.DataColumn columnNodeDescriptorAttributesId;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnValue;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NodeDescriptorAttributeDataTable() {
                this.TableName = "NodeDescriptorAttribute";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NodeDescriptorAttributeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NodeDescriptorAttributeIdColumn {
                get {
                    return this.columnNodeDescriptorAttributeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NodeDescriptorAttributesIdColumn {
                get {
                    return this.columnNodeDescriptorAttributesId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ValueColumn {
                get {
                    return this.columnValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnNodeDescriptorAttributeId = base.Columns["NodeDescriptorAttributeId"];
                this.columnNodeDescriptorAttributesId = base.Columns["NodeDescriptorAttributesId"];
                this.columnName = base.Columns["Name"];
                this.columnValue = base.Columns["Value"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnNodeDescriptorAttributeId = new global::System.Data.DataColumn("NodeDescriptorAttributeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeDescriptorAttributeId);
                this.columnNodeDescriptorAttributesId = new global::System.Data.DataColumn("NodeDescriptorAttributesId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeDescriptorAttributesId);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnNodeDescriptorAttributeId}, true));
                this.columnNodeDescriptorAttributeId.AutoIncrement = true;
                this.columnNodeDescriptorAttributeId.AllowDBNull = false;
                this.columnNodeDescriptorAttributeId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NodeDescriptorAttributeRow NewNodeDescriptorAttributeRow() {
                return ((NodeDescriptorAttributeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NodeDescriptorAttributeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(NodeDescriptorAttributeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NodePowerDescriptorDataTable : global::System.Data.TypedTableBase<NodePowerDescriptorRow> {
            
            private global::System.Data.DataColumn columnNodePowerDescriptorId;
            
            private global::System.Data.DataColumn columnNodeId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NodePowerDescriptorDataTable() {
                this.TableName = "NodePowerDescriptor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NodePowerDescriptorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NodePowerDescriptorIdColumn {
                get {
                    return this.columnNodePowerDescriptorId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NodeIdColumn {
                get {
                    return this.columnNodeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnNodePowerDescriptorId = base.Columns["NodePowerDescriptorId"];
                this.columnNodeId = base.Columns["NodeId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnNodePowerDescriptorId = new global::System.Data.DataColumn("NodePowerDescriptorId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodePowerDescriptorId);
                this.columnNodeId = new global::System.Data.DataColumn("NodeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnNodePowerDescriptorId}, true));
                this.columnNodePowerDescriptorId.AutoIncrement = true;
                this.columnNodePowerDescriptorId.AllowDBNull = false;
                this.columnNodePowerDescriptorId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NodePowerDescriptorRow NewNodePowerDescriptorRow() {
                return ((NodePowerDescriptorRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NodePowerDescriptorRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(NodePowerDescriptorRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NodePowerDescriptorAttributesDataTable : global::System.Data.TypedTableBase<NodePowerDescriptorAttributesRow> {
            
            private global::System.Data.DataColumn columnNodePowerDescriptorAttributesId;
            
            private global::System.Data.DataColumn columnNodePowerDescriptorId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NodePowerDescriptorAttributesDataTable() {
                this.TableName = "NodePowerDescriptorAttributes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NodePowerDescriptorAttributesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NodePowerDescriptorAttributesIdColumn {
                get {
                    return this.columnNodePowerDescriptorAttributesId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NodePowerDescriptorIdColumn {
                get {
                    return this.columnNodePowerDescriptorId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnNodePowerDescriptorAttributesId = base.Columns["NodePowerDescriptorAttributesId"];
                this.columnNodePowerDescriptorId = base.Columns["NodePowerDescriptorId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnNodePowerDescriptorAttributesId = new global::System.Data.DataColumn("NodePowerDescriptorAttributesId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodePowerDescriptorAttributesId);
                this.columnNodePowerDescriptorId = new global::System.Data.DataColumn("NodePowerDescriptorId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodePowerDescriptorId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnNodePowerDescriptorAttributesId}, true));
                this.columnNodePowerDescriptorAttributesId.AutoIncrement = true;
                this.columnNodePowerDescriptorAttributesId.AllowDBNull = false;
                this.columnNodePowerDescriptorAttributesId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NodePowerDescriptorAttributesRow NewNodePowerDescriptorAttributesRow() {
                return ((NodePowerDescriptorAttributesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NodePowerDescriptorAttributesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(NodePowerDescriptorAttributesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NodePowerDescriptorAttributeDataTable : global::System.Data.TypedTableBase<NodePowerDescriptorAttributeRow> {
            
            private global::System.Data.DataColumn columnNodePowerDescriptorAttributeId;
            
            private global::System.Data.DataColumn columnNodePowerDescriptorAttributesId;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnValue;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NodePowerDescriptorAttributeDataTable() {
                this.TableName = "NodePowerDescriptorAttribute";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NodePowerDescriptorAttributeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NodePowerDescriptorAttributeIdColumn {
                get {
                    return this.columnNodePowerDescriptorAttributeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NodePowerDescriptorAttributesIdColumn {
                get {
                    return this.columnNodePowerDescriptorAttributesId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ValueColumn {
                get {
                    return this.columnValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnNodePowerDescriptorAttributeId = base.Columns["NodePowerDescriptorAttributeId"];
                this.columnNodePowerDescriptorAttributesId = base.Columns["NodePowerDescriptorAttributesId"];
                this.columnName = base.Columns["Name"];
                this.columnValue = base.Columns["Value"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnNodePowerDescriptorAttributeId = new global::System.Data.DataColumn("NodePowerDescriptorAttributeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodePowerDescriptorAttributeId);
                this.columnNodePowerDescriptorAttributesId = new global::System.Data.DataColumn("NodePowerDescriptorAttributesId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodePowerDescriptorAttributesId);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnNodePowerDescriptorAttributeId}, true));
                this.columnNodePowerDescriptorAttributeId.AutoIncrement = true;
                this.columnNodePowerDescriptorAttributeId.AllowDBNull = false;
                this.columnNodePowerDescriptorAttributeId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public NodePowerDescriptorAttributeRow NewNodePowerDescriptorAttributeRow() {
                return ((NodePowerDescriptorAttributeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NodePowerDescriptorAttributeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(NodePowerDescriptorAttributeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ComplexDescriptorDataTable : global::System.Data.TypedTableBase<ComplexDescriptorRow> {
            
            private global::System.Data.DataColumn columnComplexDescriptorId;
            
            private global::System.Data.DataColumn columnNodeId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ComplexDescriptorDataTable() {
                this.TableName = "ComplexDescriptor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ComplexDescriptorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ComplexDescriptorIdColumn {
                get {
                    return this.columnComplexDescriptorId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NodeIdColumn {
                get {
                    return this.columnNodeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnComplexDescriptorId = base.Columns["ComplexDescriptorId"];
                this.columnNodeId = base.Columns["NodeId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnComplexDescriptorId = new global::System.Data.DataColumn("ComplexDescriptorId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComplexDescriptorId);
                this.columnNodeId = new global::System.Data.DataColumn("NodeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnComplexDescriptorId}, true));
                this.columnComplexDescriptorId.AutoIncrement = true;
                this.columnComplexDescriptorId.AllowDBNull = false;
                this.columnComplexDescriptorId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ComplexDescriptorRow NewComplexDescriptorRow() {
                return ((ComplexDescriptorRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ComplexDescriptorRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ComplexDescriptorRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ComplexDescriptorAttributesDataTable : global::System.Data.TypedTableBase<ComplexDescriptorAttributesRow> {
            
            private global::System.Data.DataColumn columnComplexDescriptorAttributesId;
            
            private global::System.Data.DataColumn columnComplexDescriptorId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ComplexDescriptorAttributesDataTable() {
                this.TableName = "ComplexDescriptorAttributes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ComplexDescriptorAttributesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ComplexDescriptorAttributesIdColumn {
                get {
                    return this.columnComplexDescriptorAttributesId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ComplexDescriptorIdColumn {
                get {
                    return this.columnComplexDescriptorId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnComplexDescriptorAttributesId = base.Columns["ComplexDescriptorAttributesId"];
                this.columnComplexDescriptorId = base.Columns["ComplexDescriptorId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnComplexDescriptorAttributesId = new global::System.Data.DataColumn("ComplexDescriptorAttributesId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComplexDescriptorAttributesId);
                this.columnComplexDescriptorId = new global::System.Data.DataColumn("ComplexDescriptorId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComplexDescriptorId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnComplexDescriptorAttributesId}, true));
                this.columnComplexDescriptorAttributesId.AutoIncrement = true;
                this.columnComplexDescriptorAttributesId.AllowDBNull = false;
                this.columnComplexDescriptorAttributesId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ComplexDescriptorAttributesRow NewComplexDescriptorAttributesRow() {
                return ((ComplexDescriptorAttributesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ComplexDescriptorAttributesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ComplexDescriptorAttributesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ComplexDescriptorAttributeDataTable : global::System.Data.TypedTableBase<ComplexDescriptorAttributeRow> {
            
            private global::System.Data.DataColumn columnComplexDescriptorAttributeId;
            
            private global::System.Data.DataColumn columnComplexDescriptorAttributesId;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnValue;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ComplexDescriptorAttributeDataTable() {
                this.TableName = "ComplexDescriptorAttribute";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ComplexDescriptorAttributeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ComplexDescriptorAttributeIdColumn {
                get {
                    return this.columnComplexDescriptorAttributeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ComplexDescriptorAttributesIdColumn {
                get {
                    return this.columnComplexDescriptorAttributesId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ValueColumn {
                get {
                    return this.columnValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnComplexDescriptorAttributeId = base.Columns["ComplexDescriptorAttributeId"];
                this.columnComplexDescriptorAttributesId = base.Columns["ComplexDescriptorAttributesId"];
                this.columnName = base.Columns["Name"];
                this.columnValue = base.Columns["Value"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnComplexDescriptorAttributeId = new global::System.Data.DataColumn("ComplexDescriptorAttributeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComplexDescriptorAttributeId);
                this.columnComplexDescriptorAttributesId = new global::System.Data.DataColumn("ComplexDescriptorAttributesId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComplexDescriptorAttributesId);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnComplexDescriptorAttributeId}, true));
                this.columnComplexDescriptorAttributeId.AutoIncrement = true;
                this.columnComplexDescriptorAttributeId.AllowDBNull = false;
                this.columnComplexDescriptorAttributeId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ComplexDescriptorAttributeRow NewComplexDescriptorAttributeRow() {
                return ((ComplexDescriptorAttributeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ComplexDescriptorAttributeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ComplexDescriptorAttributeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class EndPointsDataTable : global::System.Data.TypedTableBase<EndPointsRow> {
            
            private global::System.Data.DataColumn columnEndPointsId;
            
            private global::System.Data.DataColumn columnNodeId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public EndPointsDataTable() {
                this.TableName = "EndPoints";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal EndPointsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn EndPointsIdColumn {
                get {
                    return this.columnEndPointsId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NodeIdColumn {
                get {
                    return this.columnNodeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public EndPointsRow FindByEndPointsId(int EndPointsId) {
                return ((EndPointsRow)(this.Rows.Find(new object[] {
                            EndPointsId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnEndPointsId = base.Columns["EndPointsId"];
                this.columnNodeId = base.Columns["NodeId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnEndPointsId = new global::System.Data.DataColumn("EndPointsId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndPointsId);
                this.columnNodeId = new global::System.Data.DataColumn("NodeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnEndPointsId}, true));
                this.columnEndPointsId.AutoIncrement = true;
                this.columnEndPointsId.AllowDBNull = false;
                this.columnEndPointsId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public EndPointsRow NewEndPointsRow() {
                return ((EndPointsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EndPointsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(EndPointsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class EndPointDataTable : global::System.Data.TypedTableBase<EndPointRow> {
            
            private global::System.Data.DataColumn columnEndPointId;
            
            private global::System.Data.DataColumn columnEndPointsId;
            
            private global::System.Data.DataColumn columnOnLine;
            
            private global::System.Data.DataColumn columnTagName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public EndPointDataTable() {
                this.TableName = "EndPoint";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal EndPointDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn EndPointIdColumn {
                get {
                    return this.columnEndPointId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn EndPointsIdColumn {
                get {
                    return this.columnEndPointsId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn OnLineColumn {
                get {
                    return this.columnOnLine;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TagNameColumn {
                get {
                    return this.columnTagName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnEndPointId = base.Columns["EndPointId"];
                this.columnEndPointsId = base.Columns["EndPointsId"];
                this.columnOnLine = base.Columns["OnLine"];
                this.columnTagName = base.Columns["TagName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnEndPointId = new global::System.Data.DataColumn("EndPointId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndPointId);
                this.columnEndPointsId = new global::System.Data.DataColumn("EndPointsId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndPointsId);
                this.columnOnLine = new global::System.Data.DataColumn("OnLine", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnLine);
                this.columnTagName = new global::System.Data.DataColumn("TagName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnEndPointId}, true));
                this.columnEndPointId.AutoIncrement = true;
                this.columnEndPointId.AllowDBNull = false;
                this.columnEndPointId.Unique = true;
                this.columnOnLine.DefaultValue = ((short)(0));
                this.columnTagName.DefaultValue = ((string)(""));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public EndPointRow NewEndPointRow() {
                return ((EndPointRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EndPointRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(EndPointRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class SimpleDescriptorDataTable : global::System.Data.TypedTableBase<SimpleDescriptorRow> {
            
            private global::System.Data.DataColumn columnSimpleDescriptorId;
            
            private global::System.Data.DataColumn columnEndPointId;
            
            private global::System.Data.DataColumn columnAddress;
            
            private global::System.Data.DataColumn columnApplicationProfileId;
            
            private global::System.Data.DataColumn columnApplicationDeviceId;
            
            private global::System.Data.DataColumn columnApplicationDeviceVersion;
            
            private global::System.Data.DataColumn columnApplicationInputClusterCount;
            
            private global::System.Data.DataColumn columnApplicationInputClusterList;
            
            private global::System.Data.DataColumn columnApplicationOutputClusterCount;
            
            private global::System.Data.DataColumn columnApplicationOutputClusterList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public SimpleDescriptorDataTable() {
                this.TableName = "SimpleDescriptor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal SimpleDescriptorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn SimpleDescriptorIdColumn {
                get {
                    return this.columnSimpleDescriptorId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn EndPointIdColumn {
                get {
                    return this.columnEndPointId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ApplicationProfileIdColumn {
                get {
                    return this.columnApplicationProfileId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ApplicationDeviceIdColumn {
                get {
                    return this.columnApplicationDeviceId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ApplicationDeviceVersionColumn {
                get {
                    return this.columnApplicationDeviceVersion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ApplicationInputClusterCountColumn {
                get {
                    return this.columnApplicationInputClusterCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ApplicationInputClusterListColumn {
                get {
                    return this.columnApplicationInputClusterList;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ApplicationOutputClusterCountColumn {
                get {
                    return this.columnApplicationOutputClusterCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ApplicationOutputClusterListColumn {
                get {
                    return this.columnApplicationOutputClusterList;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnSimpleDescriptorId = base.Columns["SimpleDescriptorId"];
                this.columnEndPointId = base.Columns["EndPointId"];
                this.columnAddress = base.Columns["Address"];
                this.columnApplicationProfileId = base.Columns["ApplicationProfileId"];
                this.columnApplicationDeviceId = base.Columns["ApplicationDeviceId"];
                this.columnApplicationDeviceVersion = base.Columns["ApplicationDeviceVersion"];
                this.columnApplicationInputClusterCount = base.Columns["ApplicationInputClusterCount"];
                this.columnApplicationInputClusterList = base.Columns["ApplicationInputClusterList"];
                this.columnApplicationOutputClusterCount = base.Columns["ApplicationOutputClusterCount"];
                this.columnApplicationOutputClusterList = base.Columns["ApplicationOutputClusterList"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnSimpleDescriptorId = new global::System.Data.DataColumn("SimpleDescriptorId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSimpleDescriptorId);
                this.columnEndPointId = new global::System.Data.DataColumn("EndPointId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndPointId);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnApplicationProfileId = new global::System.Data.DataColumn("ApplicationProfileId", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationProfileId);
                this.columnApplicationDeviceId = new global::System.Data.DataColumn("ApplicationDeviceId", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationDeviceId);
                this.columnApplicationDeviceVersion = new global::System.Data.DataColumn("ApplicationDeviceVersion", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationDeviceVersion);
                this.columnApplicationInputClusterCount = new global::System.Data.DataColumn("ApplicationInputClusterCount", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationInputClusterCount);
                this.columnApplicationInputClusterList = new global::System.Data.DataColumn("ApplicationInputClusterList", typeof(ushort[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationInputClusterList);
                this.columnApplicationOutputClusterCount = new global::System.Data.DataColumn("ApplicationOutputClusterCount", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationOutputClusterCount);
                this.columnApplicationOutputClusterList = new global::System.Data.DataColumn("ApplicationOutputClusterList", typeof(ushort[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationOutputClusterList);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSimpleDescriptorId}, true));
                this.columnSimpleDescriptorId.AutoIncrement = true;
                this.columnSimpleDescriptorId.AllowDBNull = false;
                this.columnSimpleDescriptorId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public SimpleDescriptorRow NewSimpleDescriptorRow() {
                return ((SimpleDescriptorRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SimpleDescriptorRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(SimpleDescriptorRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ClustersDataTable : global::System.Data.TypedTableBase<ClustersRow> {
            
            private global::System.Data.DataColumn columnClustersId;
            
            private global::System.Data.DataColumn columnEndPointId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ClustersDataTable() {
                this.TableName = "Clusters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ClustersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ClustersIdColumn {
                get {
                    return this.columnClustersId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn EndPointIdColumn {
                get {
                    return this.columnEndPointId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnClustersId = base.Columns["ClustersId"];
                this.columnEndPointId = base.Columns["EndPointId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnClustersId = new global::System.Data.DataColumn("ClustersId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClustersId);
                this.columnEndPointId = new global::System.Data.DataColumn("EndPointId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndPointId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnClustersId}, true));
                this.columnClustersId.AutoIncrement = true;
                this.columnClustersId.AllowDBNull = false;
                this.columnClustersId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ClustersRow NewClustersRow() {
                return ((ClustersRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClustersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ClustersRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ClusterDataTable : global::System.Data.TypedTableBase<ClusterRow> {
            
            private global::System.Data.DataColumn columnClusterId;
            
            private global::System.Data.DataColumn columnClustersId;
            
            private global::System.Data.DataColumn columnClusterTypeId;
            
            private global::System.Data.DataColumn columnClusterName;
            
            private global::System.Data.DataColumn columnLevel;
            
            private global::System.Data.DataColumn columnPrimId;
            
            private global::System.Data.DataColumn columnSecId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ClusterDataTable() {
                this.TableName = "Cluster";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ClusterDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ClusterIdColumn {
                get {
                    return this.columnClusterId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ClustersIdColumn {
                get {
                    return this.columnClustersId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ClusterTypeIdColumn {
                get {
                    return this.columnClusterTypeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ClusterNameColumn {
                get {
                    return this.columnClusterName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn LevelColumn {
                get {
                    return this.columnLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn PrimIdColumn {
                get {
                    return this.columnPrimId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn SecIdColumn {
                get {
                    return this.columnSecId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnClusterId = base.Columns["ClusterId"];
                this.columnClustersId = base.Columns["ClustersId"];
                this.columnClusterTypeId = base.Columns["ClusterTypeId"];
                this.columnClusterName = base.Columns["ClusterName"];
                this.columnLevel = base.Columns["Level"];
                this.columnPrimId = base.Columns["PrimId"];
                this.columnSecId = base.Columns["SecId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnClusterId = new global::System.Data.DataColumn("ClusterId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClusterId);
                this.columnClustersId = new global::System.Data.DataColumn("ClustersId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClustersId);
                this.columnClusterTypeId = new global::System.Data.DataColumn("ClusterTypeId", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClusterTypeId);
                this.columnClusterName = new global::System.Data.DataColumn("ClusterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClusterName);
                this.columnLevel = new global::System.Data.DataColumn("Level", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLevel);
                this.columnPrimId = new global::System.Data.DataColumn("PrimId", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimId);
                this.columnSecId = new global::System.Data.DataColumn("SecId", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnClusterId}, true));
                this.columnClusterId.AutoIncrement = true;
                this.columnClusterId.AllowDBNull = false;
                this.columnClusterId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ClusterRow NewClusterRow() {
                return ((ClusterRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClusterRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ClusterRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ClusterAttributesDataTable : global::System.Data.TypedTableBase<ClusterAttributesRow> {
            
            private global::System.Data.DataColumn columnClusterAttributesId;
            
            private global::System.Data.DataColumn columnClusterId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ClusterAttributesDataTable() {
                this.TableName = "ClusterAttributes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ClusterAttributesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ClusterAttributesIdColumn {
                get {
                    return this.columnClusterAttributesId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ClusterIdColumn {
                get {
                    return this.columnClusterId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnClusterAttributesId = base.Columns["ClusterAttributesId"];
                this.columnClusterId = base.Columns["ClusterId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnClusterAttributesId = new global::System.Data.DataColumn("ClusterAttributesId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClusterAttributesId);
                this.columnClusterId = new global::System.Data.DataColumn("ClusterId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClusterId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnClusterAttributesId}, true));
                this.columnClusterAttributesId.AutoIncrement = true;
                this.columnClusterAttributesId.AllowDBNull = false;
                this.columnClusterAttributesId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ClusterAttributesRow NewClusterAttributesRow() {
                return ((ClusterAttributesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClusterAttributesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ClusterAttributesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ClusterAttributeDataTable : global::System.Data.TypedTableBase<ClusterAttributeRow> {
            
            private global::System.Data.DataColumn columnClusterAttributeId;
            
            private global::System.Data.DataColumn columnClusterAttributesId;
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnValueData;
            
            private global::System.Data.DataColumn columnValueType;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ClusterAttributeDataTable() {
                this.TableName = "ClusterAttribute";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ClusterAttributeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ClusterAttributeIdColumn {
                get {
                    return this.columnClusterAttributeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ClusterAttributesIdColumn {
                get {
                    return this.columnClusterAttributesId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ValueDataColumn {
                get {
                    return this.columnValueData;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ValueTypeColumn {
                get {
                    return this.columnValueType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnClusterAttributeId = base.Columns["ClusterAttributeId"];
                this.columnClusterAttributesId = base.Columns["ClusterAttributesId"];
                this.columnId = base.Columns["Id"];
                this.columnName = base.Columns["Name"];
                this.columnValueData = base.Columns["ValueData"];
                this.columnValueType = base.Columns["ValueType"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnClusterAttributeId = new global::System.Data.DataColumn("ClusterAttributeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClusterAttributeId);
                this.columnClusterAttributesId = new global::System.Data.DataColumn("ClusterAttributesId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClusterAttributesId);
                this.columnId = new global::System.Data.DataColumn("Id", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnValueData = new global::System.Data.DataColumn("ValueData", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValueData);
                this.columnValueType = new global::System.Data.DataColumn("ValueType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValueType);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnClusterAttributeId}, true));
                this.columnClusterAttributeId.AutoIncrement = true;
                this.columnClusterAttributeId.AllowDBNull = false;
                this.columnClusterAttributeId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ClusterAttributeRow NewClusterAttributeRow() {
                return ((ClusterAttributeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClusterAttributeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ClusterAttributeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class GroupsDataTable : global::System.Data.TypedTableBase<GroupsRow> {
            
            private global::System.Data.DataColumn columnGroupsId;
            
            private global::System.Data.DataColumn columnNetworkId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public GroupsDataTable() {
                this.TableName = "Groups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal GroupsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn GroupsIdColumn {
                get {
                    return this.columnGroupsId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NetworkIdColumn {
                get {
                    return this.columnNetworkId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnGroupsId = base.Columns["GroupsId"];
                this.columnNetworkId = base.Columns["NetworkId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnGroupsId = new global::System.Data.DataColumn("GroupsId", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupsId);
                this.columnNetworkId = new global::System.Data.DataColumn("NetworkId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetworkId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnGroupsId}, true));
                this.columnGroupsId.AutoIncrement = true;
                this.columnGroupsId.AllowDBNull = false;
                this.columnGroupsId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public GroupsRow NewGroupsRow() {
                return ((GroupsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GroupsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(GroupsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class GroupDataTable : global::System.Data.TypedTableBase<GroupRow> {
            
            private global::System.Data.DataColumn columnGroupId;
            
            private global::System.Data.DataColumn columnGroupsId;
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnOnLine;
            
            private global::System.Data.DataColumn columnStatusEPIsDimmer;
            
            private global::System.Data.DataColumn columnStatusEndPointAddress;
            
            private global::System.Data.DataColumn columnStatusNodeIEEEAddr;
            
            private global::System.Data.DataColumn columnTagName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public GroupDataTable() {
                this.TableName = "Group";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal GroupDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn GroupIdColumn {
                get {
                    return this.columnGroupId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn GroupsIdColumn {
                get {
                    return this.columnGroupsId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn OnLineColumn {
                get {
                    return this.columnOnLine;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn StatusEPIsDimmerColumn {
                get {
                    return this.columnStatusEPIsDimmer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn StatusEndPointAddressColumn {
                get {
                    return this.columnStatusEndPointAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn StatusNodeIEEEAddrColumn {
                get {
                    return this.columnStatusNodeIEEEAddr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TagNameColumn {
                get {
                    return this.columnTagName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnGroupId = base.Columns["GroupId"];
                this.columnGroupsId = base.Columns["GroupsId"];
                this.columnId = base.Columns["Id"];
                this.columnOnLine = base.Columns["OnLine"];
                this.columnStatusEPIsDimmer = base.Columns["StatusEPIsDimmer"];
                this.columnStatusEndPointAddress = base.Columns["StatusEndPointAddress"];
                this.columnStatusNodeIEEEAddr = base.Columns["StatusNodeIEEEAddr"];
                this.columnTagName = base.Columns["TagName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnGroupId = new global::System.Data.DataColumn("GroupId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupId);
                this.columnGroupsId = new global::System.Data.DataColumn("GroupsId", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupsId);
                this.columnId = new global::System.Data.DataColumn("Id", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnOnLine = new global::System.Data.DataColumn("OnLine", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnLine);
                this.columnStatusEPIsDimmer = new global::System.Data.DataColumn("StatusEPIsDimmer", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusEPIsDimmer);
                this.columnStatusEndPointAddress = new global::System.Data.DataColumn("StatusEndPointAddress", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusEndPointAddress);
                this.columnStatusNodeIEEEAddr = new global::System.Data.DataColumn("StatusNodeIEEEAddr", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusNodeIEEEAddr);
                this.columnTagName = new global::System.Data.DataColumn("TagName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnGroupId}, true));
                this.columnGroupId.AutoIncrement = true;
                this.columnGroupId.AllowDBNull = false;
                this.columnGroupId.Unique = true;
                this.columnOnLine.DefaultValue = ((short)(0));
                this.columnTagName.DefaultValue = ((string)(""));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public GroupRow NewGroupRow() {
                return ((GroupRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GroupRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(GroupRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ScenesDataTable : global::System.Data.TypedTableBase<ScenesRow> {
            
            private global::System.Data.DataColumn columnScenesId;
            
            private global::System.Data.DataColumn columnNetworkId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ScenesDataTable() {
                this.TableName = "Scenes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ScenesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ScenesIdColumn {
                get {
                    return this.columnScenesId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NetworkIdColumn {
                get {
                    return this.columnNetworkId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnScenesId = base.Columns["ScenesId"];
                this.columnNetworkId = base.Columns["NetworkId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnScenesId = new global::System.Data.DataColumn("ScenesId", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScenesId);
                this.columnNetworkId = new global::System.Data.DataColumn("NetworkId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetworkId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnScenesId}, true));
                this.columnScenesId.AutoIncrement = true;
                this.columnScenesId.AllowDBNull = false;
                this.columnScenesId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ScenesRow NewScenesRow() {
                return ((ScenesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ScenesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ScenesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class SceneDataTable : global::System.Data.TypedTableBase<SceneRow> {
            
            private global::System.Data.DataColumn columnSceneId;
            
            private global::System.Data.DataColumn columnScenesId;
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnSceneGroupId;
            
            private global::System.Data.DataColumn columnOnLine;
            
            private global::System.Data.DataColumn columnTagName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public SceneDataTable() {
                this.TableName = "Scene";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal SceneDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn SceneIdColumn {
                get {
                    return this.columnSceneId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ScenesIdColumn {
                get {
                    return this.columnScenesId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn SceneGroupIdColumn {
                get {
                    return this.columnSceneGroupId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn OnLineColumn {
                get {
                    return this.columnOnLine;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TagNameColumn {
                get {
                    return this.columnTagName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnSceneId = base.Columns["SceneId"];
                this.columnScenesId = base.Columns["ScenesId"];
                this.columnId = base.Columns["Id"];
                this.columnSceneGroupId = base.Columns["SceneGroupId"];
                this.columnOnLine = base.Columns["OnLine"];
                this.columnTagName = base.Columns["TagName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnSceneId = new global::System.Data.DataColumn("SceneId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSceneId);
                this.columnScenesId = new global::System.Data.DataColumn("ScenesId", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScenesId);
                this.columnId = new global::System.Data.DataColumn("Id", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnSceneGroupId = new global::System.Data.DataColumn("SceneGroupId", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSceneGroupId);
                this.columnOnLine = new global::System.Data.DataColumn("OnLine", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnLine);
                this.columnTagName = new global::System.Data.DataColumn("TagName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSceneId}, true));
                this.columnSceneId.AutoIncrement = true;
                this.columnSceneId.AllowDBNull = false;
                this.columnSceneId.Unique = true;
                this.columnOnLine.DefaultValue = ((short)(0));
                this.columnTagName.DefaultValue = ((string)(""));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public SceneRow NewSceneRow() {
                return ((SceneRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SceneRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(SceneRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class PropertiesRow : global::System.Data.DataRow {
            
            private PropertiesDataTable tableProperties;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal PropertiesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProperties = ((PropertiesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableProperties.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Properties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperties.NameColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NetworksRow : global::System.Data.DataRow {
            
            private NetworksDataTable tableNetworks;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NetworksRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNetworks = ((NetworksDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ParentId {
                get {
                    try {
                        return ((int)(this[this.tableNetworks.ParentIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParentId\' in table \'Networks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNetworks.ParentIdColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NetworkRow : global::System.Data.DataRow {
            
            private NetworkDataTable tableNetwork;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NetworkRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNetwork = ((NetworkDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NetworkId {
                get {
                    return ((int)(this[this.tableNetwork.NetworkIdColumn]));
                }
                set {
                    this[this.tableNetwork.NetworkIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ParentId {
                get {
                    try {
                        return ((int)(this[this.tableNetwork.ParentIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParentId\' in table \'Network\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNetwork.ParentIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ulong EPanId {
                get {
                    try {
                        return ((ulong)(this[this.tableNetwork.EPanIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EPanId\' in table \'Network\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNetwork.EPanIdColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NodesRow : global::System.Data.DataRow {
            
            private NodesDataTable tableNodes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NodesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNodes = ((NodesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NodesId {
                get {
                    return ((int)(this[this.tableNodes.NodesIdColumn]));
                }
                set {
                    this[this.tableNodes.NodesIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NetworkId {
                get {
                    try {
                        return ((int)(this[this.tableNodes.NetworkIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NetworkId\' in table \'Nodes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNodes.NetworkIdColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NodeRow : global::System.Data.DataRow {
            
            private NodeDataTable tableNode;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NodeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNode = ((NodeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NodeId {
                get {
                    return ((int)(this[this.tableNode.NodeIdColumn]));
                }
                set {
                    this[this.tableNode.NodeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NodesId {
                get {
                    try {
                        return ((int)(this[this.tableNode.NodesIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodesId\' in table \'Node\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNode.NodesIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ulong IEEEAddress {
                get {
                    try {
                        return ((ulong)(this[this.tableNode.IEEEAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IEEEAddress\' in table \'Node\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNode.IEEEAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ushort NetworkAddress {
                get {
                    try {
                        return ((ushort)(this[this.tableNode.NetworkAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NetworkAddress\' in table \'Node\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNode.NetworkAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte LogicalType {
                get {
                    try {
                        return ((byte)(this[this.tableNode.LogicalTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LogicalType\' in table \'Node\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNode.LogicalTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ModelId {
                get {
                    try {
                        return ((string)(this[this.tableNode.ModelIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModelId\' in table \'Node\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNode.ModelIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ModelName {
                get {
                    try {
                        return ((string)(this[this.tableNode.ModelNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModelName\' in table \'Node\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNode.ModelNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public short OnLine {
                get {
                    try {
                        return ((short)(this[this.tableNode.OnLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OnLine\' in table \'Node\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNode.OnLineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string TagName {
                get {
                    try {
                        return ((string)(this[this.tableNode.TagNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagName\' in table \'Node\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNode.TagNameColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NodeDescriptorRow : global::System.Data.DataRow {
            
            private NodeDescriptorDataTable tableNodeDescriptor;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NodeDescriptorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNodeDescriptor = ((NodeDescriptorDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NodeDescriptorId {
                get {
                    return ((int)(this[this.tableNodeDescriptor.NodeDescriptorIdColumn]));
                }
                set {
                    this[this.tableNodeDescriptor.NodeDescriptorIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NodeId {
                get {
                    try {
                        return ((int)(this[this.tableNodeDescriptor.NodeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodeId\' in table \'NodeDescriptor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNodeDescriptor.NodeIdColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NodeDescriptorAttributesRow : global::System.Data.DataRow {
            
            private NodeDescriptorAttributesDataTable tableNodeDescriptorAttributes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NodeDescriptorAttributesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNodeDescriptorAttributes = ((NodeDescriptorAttributesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NodeDescriptorAttributesId {
                get {
                    return ((int)(this[this.tableNodeDescriptorAttributes.NodeDescriptorAttributesIdColumn]));
                }
                set {
                    this[this.tableNodeDescriptorAttributes.NodeDescriptorAttributesIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NodeDescriptorId {
                get {
                    try {
                        return ((int)(this[this.tableNodeDescriptorAttributes.NodeDescriptorIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodeDescriptorId\' in table \'NodeDescriptorAttributes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNodeDescriptorAttributes.NodeDescriptorIdColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NodeDescriptorAttributeRow : global::System.Data.DataRow {
            
            private NodeDescriptorAttributeDataTable tableNodeDescriptorAttribute;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NodeDescriptorAttributeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNodeDescriptorAttribute = ((NodeDescriptorAttributeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NodeDescriptorAttributeId {
                get {
                    return ((int)(this[this.tableNodeDescriptorAttribute.NodeDescriptorAttributeIdColumn]));
                }
                set {
                    this[this.tableNodeDescriptorAttribute.NodeDescriptorAttributeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NodeDescriptorAttributesId {
                get {
                    try {
                        return ((int)(this[this.tableNodeDescriptorAttribute.NodeDescriptorAttributesIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodeDescriptorAttributesId\' in table \'NodeDescriptorAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNodeDescriptorAttribute.NodeDescriptorAttributesIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableNodeDescriptorAttribute.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'NodeDescriptorAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNodeDescriptorAttribute.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Value {
                get {
                    try {
                        return ((string)(this[this.tableNodeDescriptorAttribute.ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value\' in table \'NodeDescriptorAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNodeDescriptorAttribute.ValueColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NodePowerDescriptorRow : global::System.Data.DataRow {
            
            private NodePowerDescriptorDataTable tableNodePowerDescriptor;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NodePowerDescriptorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNodePowerDescriptor = ((NodePowerDescriptorDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NodePowerDescriptorId {
                get {
                    return ((int)(this[this.tableNodePowerDescriptor.NodePowerDescriptorIdColumn]));
                }
                set {
                    this[this.tableNodePowerDescriptor.NodePowerDescriptorIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NodeId {
                get {
                    try {
                        return ((int)(this[this.tableNodePowerDescriptor.NodeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodeId\' in table \'NodePowerDescriptor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNodePowerDescriptor.NodeIdColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NodePowerDescriptorAttributesRow : global::System.Data.DataRow {
            
            private NodePowerDescriptorAttributesDataTable tableNodePowerDescriptorAttributes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NodePowerDescriptorAttributesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNodePowerDescriptorAttributes = ((NodePowerDescriptorAttributesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NodePowerDescriptorAttributesId {
                get {
                    return ((int)(this[this.tableNodePowerDescriptorAttributes.NodePowerDescriptorAttributesIdColumn]));
                }
                set {
                    this[this.tableNodePowerDescriptorAttributes.NodePowerDescriptorAttributesIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NodePowerDescriptorId {
                get {
                    try {
                        return ((int)(this[this.tableNodePowerDescriptorAttributes.NodePowerDescriptorIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodePowerDescriptorId\' in table \'NodePowerDescriptorAttributes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNodePowerDescriptorAttributes.NodePowerDescriptorIdColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class NodePowerDescriptorAttributeRow : global::System.Data.DataRow {
            
            private NodePowerDescriptorAttributeDataTable tableNodePowerDescriptorAttribute;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal NodePowerDescriptorAttributeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNodePowerDescriptorAttribute = ((NodePowerDescriptorAttributeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NodePowerDescriptorAttributeId {
                get {
                    return ((int)(this[this.tableNodePowerDescriptorAttribute.NodePowerDescriptorAttributeIdColumn]));
                }
                set {
                    this[this.tableNodePowerDescriptorAttribute.NodePowerDescriptorAttributeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NodePowerDescriptorAttributesId {
                get {
                    try {
                        return ((int)(this[this.tableNodePowerDescriptorAttribute.NodePowerDescriptorAttributesIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodePowerDescriptorAttributesId\' in table \'NodePowerDescriptorAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNodePowerDescriptorAttribute.NodePowerDescriptorAttributesIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableNodePowerDescriptorAttribute.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'NodePowerDescriptorAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNodePowerDescriptorAttribute.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Value {
                get {
                    try {
                        return ((string)(this[this.tableNodePowerDescriptorAttribute.ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value\' in table \'NodePowerDescriptorAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNodePowerDescriptorAttribute.ValueColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ComplexDescriptorRow : global::System.Data.DataRow {
            
            private ComplexDescriptorDataTable tableComplexDescriptor;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ComplexDescriptorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableComplexDescriptor = ((ComplexDescriptorDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ComplexDescriptorId {
                get {
                    return ((int)(this[this.tableComplexDescriptor.ComplexDescriptorIdColumn]));
                }
                set {
                    this[this.tableComplexDescriptor.ComplexDescriptorIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NodeId {
                get {
                    try {
                        return ((int)(this[this.tableComplexDescriptor.NodeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodeId\' in table \'ComplexDescriptor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableComplexDescriptor.NodeIdColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ComplexDescriptorAttributesRow : global::System.Data.DataRow {
            
            private ComplexDescriptorAttributesDataTable tableComplexDescriptorAttributes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ComplexDescriptorAttributesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableComplexDescriptorAttributes = ((ComplexDescriptorAttributesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ComplexDescriptorAttributesId {
                get {
                    return ((int)(this[this.tableComplexDescriptorAttributes.ComplexDescriptorAttributesIdColumn]));
                }
                set {
                    this[this.tableComplexDescriptorAttributes.ComplexDescriptorAttributesIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ComplexDescriptorId {
                get {
                    try {
                        return ((int)(this[this.tableComplexDescriptorAttributes.ComplexDescriptorIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ComplexDescriptorId\' in table \'ComplexDescriptorAttributes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableComplexDescriptorAttributes.ComplexDescriptorIdColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ComplexDescriptorAttributeRow : global::System.Data.DataRow {
            
            private ComplexDescriptorAttributeDataTable tableComplexDescriptorAttribute;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ComplexDescriptorAttributeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableComplexDescriptorAttribute = ((ComplexDescriptorAttributeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ComplexDescriptorAttributeId {
                get {
                    return ((int)(this[this.tableComplexDescriptorAttribute.ComplexDescriptorAttributeIdColumn]));
                }
                set {
                    this[this.tableComplexDescriptorAttribute.ComplexDescriptorAttributeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ComplexDescriptorAttributesId {
                get {
                    try {
                        return ((int)(this[this.tableComplexDescriptorAttribute.ComplexDescriptorAttributesIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ComplexDescriptorAttributesId\' in table \'ComplexDescriptorAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableComplexDescriptorAttribute.ComplexDescriptorAttributesIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableComplexDescriptorAttribute.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'ComplexDescriptorAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableComplexDescriptorAttribute.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Value {
                get {
                    try {
                        return ((string)(this[this.tableComplexDescriptorAttribute.ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value\' in table \'ComplexDescriptorAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableComplexDescriptorAttribute.ValueColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class EndPointsRow : global::System.Data.DataRow {
            
            private EndPointsDataTable tableEndPoints;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal EndPointsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEndPoints = ((EndPointsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int EndPointsId {
                get {
                    return ((int)(this[this.tableEndPoints.EndPointsIdColumn]));
                }
                set {
                    this[this.tableEndPoints.EndPointsIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NodeId {
                get {
                    try {
                        return ((int)(this[this.tableEndPoints.NodeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodeId\' in table \'EndPoints\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEndPoints.NodeIdColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class EndPointRow : global::System.Data.DataRow {
            
            private EndPointDataTable tableEndPoint;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal EndPointRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEndPoint = ((EndPointDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int EndPointId {
                get {
                    return ((int)(this[this.tableEndPoint.EndPointIdColumn]));
                }
                set {
                    this[this.tableEndPoint.EndPointIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int EndPointsId {
                get {
                    try {
                        return ((int)(this[this.tableEndPoint.EndPointsIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndPointsId\' in table \'EndPoint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEndPoint.EndPointsIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public short OnLine {
                get {
                    try {
                        return ((short)(this[this.tableEndPoint.OnLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OnLine\' in table \'EndPoint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEndPoint.OnLineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string TagName {
                get {
                    try {
                        return ((string)(this[this.tableEndPoint.TagNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagName\' in table \'EndPoint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEndPoint.TagNameColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class SimpleDescriptorRow : global::System.Data.DataRow {
            
            private SimpleDescriptorDataTable tableSimpleDescriptor;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal SimpleDescriptorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSimpleDescriptor = ((SimpleDescriptorDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int SimpleDescriptorId {
                get {
                    return ((int)(this[this.tableSimpleDescriptor.SimpleDescriptorIdColumn]));
                }
                set {
                    this[this.tableSimpleDescriptor.SimpleDescriptorIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int EndPointId {
                get {
                    try {
                        return ((int)(this[this.tableSimpleDescriptor.EndPointIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndPointId\' in table \'SimpleDescriptor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSimpleDescriptor.EndPointIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte Address {
                get {
                    try {
                        return ((byte)(this[this.tableSimpleDescriptor.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'SimpleDescriptor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSimpleDescriptor.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ushort ApplicationProfileId {
                get {
                    try {
                        return ((ushort)(this[this.tableSimpleDescriptor.ApplicationProfileIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationProfileId\' in table \'SimpleDescriptor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSimpleDescriptor.ApplicationProfileIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ushort ApplicationDeviceId {
                get {
                    try {
                        return ((ushort)(this[this.tableSimpleDescriptor.ApplicationDeviceIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationDeviceId\' in table \'SimpleDescriptor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSimpleDescriptor.ApplicationDeviceIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte ApplicationDeviceVersion {
                get {
                    try {
                        return ((byte)(this[this.tableSimpleDescriptor.ApplicationDeviceVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationDeviceVersion\' in table \'SimpleDescriptor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSimpleDescriptor.ApplicationDeviceVersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte ApplicationInputClusterCount {
                get {
                    try {
                        return ((byte)(this[this.tableSimpleDescriptor.ApplicationInputClusterCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationInputClusterCount\' in table \'SimpleDescriptor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSimpleDescriptor.ApplicationInputClusterCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ushort[] ApplicationInputClusterList {
                get {
                    try {
                        return ((ushort[])(this[this.tableSimpleDescriptor.ApplicationInputClusterListColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationInputClusterList\' in table \'SimpleDescriptor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSimpleDescriptor.ApplicationInputClusterListColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte ApplicationOutputClusterCount {
                get {
                    try {
                        return ((byte)(this[this.tableSimpleDescriptor.ApplicationOutputClusterCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationOutputClusterCount\' in table \'SimpleDescriptor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSimpleDescriptor.ApplicationOutputClusterCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ushort[] ApplicationOutputClusterList {
                get {
                    try {
                        return ((ushort[])(this[this.tableSimpleDescriptor.ApplicationOutputClusterListColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationOutputClusterList\' in table \'SimpleDescriptor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSimpleDescriptor.ApplicationOutputClusterListColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ClustersRow : global::System.Data.DataRow {
            
            private ClustersDataTable tableClusters;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ClustersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableClusters = ((ClustersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ClustersId {
                get {
                    return ((int)(this[this.tableClusters.ClustersIdColumn]));
                }
                set {
                    this[this.tableClusters.ClustersIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int EndPointId {
                get {
                    try {
                        return ((int)(this[this.tableClusters.EndPointIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndPointId\' in table \'Clusters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClusters.EndPointIdColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ClusterRow : global::System.Data.DataRow {
            
            private ClusterDataTable tableCluster;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ClusterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCluster = ((ClusterDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ClusterId {
                get {
                    return ((int)(this[this.tableCluster.ClusterIdColumn]));
                }
                set {
                    this[this.tableCluster.ClusterIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ClustersId {
                get {
                    try {
                        return ((int)(this[this.tableCluster.ClustersIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClustersId\' in table \'Cluster\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCluster.ClustersIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ushort ClusterTypeId {
                get {
                    try {
                        return ((ushort)(this[this.tableCluster.ClusterTypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClusterTypeId\' in table \'Cluster\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCluster.ClusterTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ClusterName {
                get {
                    try {
                        return ((string)(this[this.tableCluster.ClusterNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClusterName\' in table \'Cluster\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCluster.ClusterNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte Level {
                get {
                    try {
                        return ((byte)(this[this.tableCluster.LevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Level\' in table \'Cluster\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCluster.LevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ushort PrimId {
                get {
                    try {
                        return ((ushort)(this[this.tableCluster.PrimIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimId\' in table \'Cluster\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCluster.PrimIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ushort SecId {
                get {
                    try {
                        return ((ushort)(this[this.tableCluster.SecIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecId\' in table \'Cluster\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCluster.SecIdColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ClusterAttributesRow : global::System.Data.DataRow {
            
            private ClusterAttributesDataTable tableClusterAttributes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ClusterAttributesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableClusterAttributes = ((ClusterAttributesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ClusterAttributesId {
                get {
                    return ((int)(this[this.tableClusterAttributes.ClusterAttributesIdColumn]));
                }
                set {
                    this[this.tableClusterAttributes.ClusterAttributesIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ClusterId {
                get {
                    try {
                        return ((int)(this[this.tableClusterAttributes.ClusterIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClusterId\' in table \'ClusterAttributes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClusterAttributes.ClusterIdColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ClusterAttributeRow : global::System.Data.DataRow {
            
            private ClusterAttributeDataTable tableClusterAttribute;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ClusterAttributeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableClusterAttribute = ((ClusterAttributeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ClusterAttributeId {
                get {
                    return ((int)(this[this.tableClusterAttribute.ClusterAttributeIdColumn]));
                }
                set {
                    this[this.tableClusterAttribute.ClusterAttributeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ClusterAttributesId {
                get {
                    try {
                        return ((int)(this[this.tableClusterAttribute.ClusterAttributesIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClusterAttributesId\' in table \'ClusterAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClusterAttribute.ClusterAttributesIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ushort Id {
                get {
                    try {
                        return ((ushort)(this[this.tableClusterAttribute.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Id\' in table \'ClusterAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClusterAttribute.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableClusterAttribute.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'ClusterAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClusterAttribute.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte[] ValueData {
                get {
                    try {
                        return ((byte[])(this[this.tableClusterAttribute.ValueDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValueData\' in table \'ClusterAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClusterAttribute.ValueDataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte ValueType {
                get {
                    try {
                        return ((byte)(this[this.tableClusterAttribute.ValueTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValueType\' in table \'ClusterAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClusterAttribute.ValueTypeColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class GroupsRow : global::System.Data.DataRow {
            
            private GroupsDataTable tableGroups;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal GroupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGroups = ((GroupsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public short GroupsId {
                get {
                    return ((short)(this[this.tableGroups.GroupsIdColumn]));
                }
                set {
                    this[this.tableGroups.GroupsIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NetworkId {
                get {
                    try {
                        return ((int)(this[this.tableGroups.NetworkIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NetworkId\' in table \'Groups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroups.NetworkIdColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class GroupRow : global::System.Data.DataRow {
            
            private GroupDataTable tableGroup;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal GroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGroup = ((GroupDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int GroupId {
                get {
                    return ((int)(this[this.tableGroup.GroupIdColumn]));
                }
                set {
                    this[this.tableGroup.GroupIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public short GroupsId {
                get {
                    try {
                        return ((short)(this[this.tableGroup.GroupsIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupsId\' in table \'Group\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroup.GroupsIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ushort Id {
                get {
                    try {
                        return ((ushort)(this[this.tableGroup.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Id\' in table \'Group\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroup.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public short OnLine {
                get {
                    try {
                        return ((short)(this[this.tableGroup.OnLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OnLine\' in table \'Group\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroup.OnLineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool StatusEPIsDimmer {
                get {
                    try {
                        return ((bool)(this[this.tableGroup.StatusEPIsDimmerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusEPIsDimmer\' in table \'Group\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroup.StatusEPIsDimmerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte StatusEndPointAddress {
                get {
                    try {
                        return ((byte)(this[this.tableGroup.StatusEndPointAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusEndPointAddress\' in table \'Group\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroup.StatusEndPointAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ulong StatusNodeIEEEAddr {
                get {
                    try {
                        return ((ulong)(this[this.tableGroup.StatusNodeIEEEAddrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusNodeIEEEAddr\' in table \'Group\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroup.StatusNodeIEEEAddrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string TagName {
                get {
                    try {
                        return ((string)(this[this.tableGroup.TagNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagName\' in table \'Group\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroup.TagNameColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class ScenesRow : global::System.Data.DataRow {
            
            private ScenesDataTable tableScenes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ScenesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableScenes = ((ScenesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public short ScenesId {
                get {
                    return ((short)(this[this.tableScenes.ScenesIdColumn]));
                }
                set {
                    this[this.tableScenes.ScenesIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int NetworkId {
                get {
                    try {
                        return ((int)(this[this.tableScenes.NetworkIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NetworkId\' in table \'Scenes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenes.NetworkIdColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class SceneRow : global::System.Data.DataRow {
            
            private SceneDataTable tableScene;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal SceneRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableScene = ((SceneDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int SceneId {
                get {
                    return ((int)(this[this.tableScene.SceneIdColumn]));
                }
                set {
                    this[this.tableScene.SceneIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public short ScenesId {
                get {
                    try {
                        return ((short)(this[this.tableScene.ScenesIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScenesId\' in table \'Scene\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScene.ScenesIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte Id {
                get {
                    try {
                        return ((byte)(this[this.tableScene.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Id\' in table \'Scene\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScene.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ushort SceneGroupId {
                get {
                    try {
                        return ((ushort)(this[this.tableScene.SceneGroupIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SceneGroupId\' in table \'Scene\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScene.SceneGroupIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public short OnLine {
                get {
                    try {
                        return ((short)(this[this.tableScene.OnLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OnLine\' in table \'Scene\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScene.OnLineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string TagName {
                get {
                    try {
                        return ((string)(this[this.tableScene.TagNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagName\' in table \'Scene\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScene.TagNameColumn] = value;
                }
            }
            
        }
    }
}

#pragma warning restore 1591
