namespace MELSALIO.Zigbee.Toolkit.DB
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    #endregion

    /// <summary>
    /// Zigbee complex descriptor
    /// </summary>
    public class ZComplexDescriptor : ZElementWrapper
    {
        #region Fields

        /// <summary>
        /// The complex descriptor row.
        /// </summary>
        private readonly ZigbeeProjectDataSet.ComplexDescriptorRow complexDescriptorRow;

        /// <summary>
        /// Holds the name/value attribute rows of this descriptor. The constructor always sets it.
        /// </summary>
        private ZComplexDescriptorAttributesCollection complexDescriptorAttributes;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ZComplexDescriptor"/> class.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="project">the project</param>
        internal ZComplexDescriptor(DataRow row, ZigbeeProjectDataSet project)
        {
            // The cast throws if the row is not a ComplexDescriptorRow.
            this.complexDescriptorRow = (ZigbeeProjectDataSet.ComplexDescriptorRow)row;
            this.Project = project;
            this.ComplexDescriptorAttributes = new ZComplexDescriptorAttributesCollection
                                                   {
                                                       Project = project, 
                                                       ParentComplexDescriptor = this
                                                   };
            // Must run after the row and Project are set, because it needs ComplexDescriptorId and
            // the project tables.
            this.InitComplexDescriptorAttributes();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the complex descriptor attributes.
        /// </summary>
        /// <value>
        /// The complex descriptor attributes.
        /// </value>
        public ZComplexDescriptorAttributesCollection ComplexDescriptorAttributes
        {
            get
            {
                return this.complexDescriptorAttributes;
            }

            set
            {
                this.complexDescriptorAttributes = value;
            }
        }

        /// <summary>
        /// Gets the complex descriptor attributes id.
        /// </summary>
        public int ComplexDescriptorAttributesId
        {
            get
            {
                // Throws IndexOutOfRangeException if no ComplexDescriptorAttributes row exists. If
                // several exist, the first one found is used.
                var dataRows = this.GetComplexDescriptorAttributesRows();
                var row = (ZigbeeProjectDataSet.ComplexDescriptorAttributesRow)dataRows[0];
                return row.ComplexDescriptorAttributesId;
            }
        }

        /// <summary>
        /// Gets the complex descriptor id.
        /// </summary>
        public int ComplexDescriptorId
        {
            get
            {
                return this.complexDescriptorRow.ComplexDescriptorId;
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Adds the complex descriptor attribute.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        public void AddComplexDescriptorAttribute(string name, string value)
        {
            this.ComplexDescriptorAttributes.Add(name, value);
        }

        /// <summary>
        /// Copy from other node .
        /// </summary>
        /// <param name="otherNode">
        /// The other node.
        /// </param>
        public void CopyFromOtherNode(ZNode otherNode)
        {
          // The casts work because the typed tables' Select returns arrays of the typed row type
          // at runtime.
          var rows1 = (ZigbeeProjectDataSet.ComplexDescriptorAttributeRow[])this.GetComplexDescriptorAttributeRows();
          var rows2 = (ZigbeeProjectDataSet.ComplexDescriptorAttributeRow[])otherNode.ComplexDescriptor.GetComplexDescriptorAttributeRows();
          foreach (var row1 in rows1)
          {
            // Only the names both nodes share are copied, as raw text. No attributes are added or
            // removed.
            var row2 = FindRowByName(rows2, row1.Name);
            if (row2 != null)
            {
              row1.BeginEdit();
              try
              {
                row1.Value = row2.Value;
              }
              finally
              {
                row1.EndEdit();
              }
            }
          }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates the attributes.
        /// </summary>
        internal void CreateAttributes()
        {
            // Creates the parent row only if it is missing, so repeated calls do not duplicate it.
            // No AcceptChanges is called here, so the row stays in the Added state.
            if (!this.GetComplexDescriptorAttributesRows().Any())
            {
                var attributesRow = this.Project.ComplexDescriptorAttributes.NewComplexDescriptorAttributesRow();
                attributesRow.ComplexDescriptorId = this.ComplexDescriptorId;
                this.Project.ComplexDescriptorAttributes.Rows.Add(attributesRow);
            }

            // Adds the defaults only when exactly one parent row exists and it has no attribute
            // rows yet, so existing values are never overwritten.
            if ((this.GetComplexDescriptorAttributesRows().Count() == 1)
                && (!this.GetComplexDescriptorAttributeRows().Any()))
            {
                // add the 7 default attributes for the complex descriptor
                this.AddComplexDescriptorAttribute("Language", string.Empty);
                this.AddComplexDescriptorAttribute("ManufacturerName", string.Empty);
                this.AddComplexDescriptorAttribute("ModelName", string.Empty);
                this.AddComplexDescriptorAttribute("SerialNumber", string.Empty);
                this.AddComplexDescriptorAttribute("DeviceURL", string.Empty);
                this.AddComplexDescriptorAttribute("Icon", string.Empty);
                this.AddComplexDescriptorAttribute("IconURL", string.Empty);
            }
        }

        /// <summary>
        /// The find row by name.
        /// </summary>
        /// <param name="otherRows">
        /// The other rows.
        /// </param>
        /// <param name="fieldName">
        /// The field name.
        /// </param>
        /// <returns>
        /// The ComplexDescriptorAttributeRow.
        /// </returns>
        private static ZigbeeProjectDataSet.ComplexDescriptorAttributeRow FindRowByName(
          ZigbeeProjectDataSet.ComplexDescriptorAttributeRow[] otherRows, string fieldName)
        {
          return otherRows.FirstOrDefault(or => or.Name == fieldName);
        }

        /// <summary>
        /// Gets the complex descriptor attribute rows.
        /// </summary>
        /// <returns>
        /// The complex descriptor attribute rows.
        /// </returns>
        private IEnumerable<DataRow> GetComplexDescriptorAttributeRows()
        {
            return this.Project.ComplexDescriptorAttribute.Select(
                "ComplexDescriptorAttributesId = " + this.ComplexDescriptorAttributesId);
        }

        /// <summary>
        /// Gets the complex descriptor attributes rows.
        /// </summary>
        /// <returns>
        /// The complex descriptor attributes rows.
        /// </returns>
        private DataRow[] GetComplexDescriptorAttributesRows()
        {
            return this.Project.ComplexDescriptorAttributes.Select("ComplexDescriptorId = " + this.ComplexDescriptorId);
        }

        /// <summary>
        /// The init complex descriptor attributes.
        /// </summary>
        private void InitComplexDescriptorAttributes()
        {
            // Guarantees the parent row that ComplexDescriptorAttributesId depends on. Without it,
            // that getter would throw for a new descriptor.
            if (!this.GetComplexDescriptorAttributesRows().Any())
            {
                var attributesRow = this.Project.ComplexDescriptorAttributes.NewComplexDescriptorAttributesRow();
                attributesRow.ComplexDescriptorId = this.ComplexDescriptorId;
                this.Project.ComplexDescriptorAttributes.Rows.Add(attributesRow);
                // Accepts all pending changes in the ComplexDescriptorAttributes table, not only
                // this row.
                this.Project.ComplexDescriptorAttributes.AcceptChanges();
            }
        }

        #endregion
    }
}
