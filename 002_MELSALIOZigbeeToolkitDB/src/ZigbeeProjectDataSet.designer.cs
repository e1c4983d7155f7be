namespace MELSALIO.Zigbee.Toolkit.DB {
    public partial class ZigbeeProjectDataSet : global::System.Data.DataSet {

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
    }
}

#pragma warning restore 1591
