/*
 * Wraps one typed dataset row for a complex descriptor attribute and exposes its id, name and
 * value, plus an in-memory link to the parent complex descriptor. Each write is bracketed by
 * BeginEdit and EndEdit on the row, and copying and deletion work directly on the underlying row
 * and its table.
 */
using MELSALIO.Zigbee.Toolkit.DB;
using System;
using System.Data;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    public class ZComplexDescriptorAttribute : ZElementWrapper
    {
        private readonly ZigbeeProjectDataSet.ComplexDescriptorAttributeRow complexDescriptorAttributeRow;
        /// <summary>
        /// Not stored in the row; it stays null until a caller assigns it.
        /// </summary>
        private ZComplexDescriptor parentComplexDescriptor;

        /// <summary>
        /// The cast throws InvalidCastException if the row comes from a different table type.
        /// </summary>
        public ZComplexDescriptorAttribute(DataRow row, ZigbeeProjectDataSet project)
        {
            this.complexDescriptorAttributeRow = (ZigbeeProjectDataSet.ComplexDescriptorAttributeRow) row;
            this.Project = project;
        }

        public int ComplexDescriptorAttributeId
        {
            get
            {
                return this.complexDescriptorAttributeRow.ComplexDescriptorAttributeId;
            }

        }


        public string Name
        {
            get
            {
                return this.complexDescriptorAttributeRow.Name;
            }
            set
            {
                complexDescriptorAttributeRow.BeginEdit();
                // The finally block closes the edit even when the assignment throws, so the row is
                // never left in edit mode.
                try
                {
                    complexDescriptorAttributeRow.Name = value;
                }
                finally
                {
                    complexDescriptorAttributeRow.EndEdit();
                }
            }
        }

        public ZComplexDescriptor ParentComplexDescriptor
        {
            get { return parentComplexDescriptor; }
            set { parentComplexDescriptor = value; }
        }

        public string Value
        {
            get
            {
                return this.complexDescriptorAttributeRow.Value;
            }
            set
            {
                complexDescriptorAttributeRow.BeginEdit();
                try
                {
                    complexDescriptorAttributeRow.Value = value;
                }
                finally
                {
                    complexDescriptorAttributeRow.EndEdit();
                }
            }
        }


        internal void CopyFromOtherComplexDescriptorAttribute(ZComplexDescriptorAttribute otherComplexDescriptorAttribute, bool keepTags)
        {
            // These key columns are skipped so that this row keeps its own identity while taking
            // every other column from the source.
            string[] excludedColumnNames = { "ComplexDescriptorAttributeId", "ComplexDescriptorAttributesId" };

            CopyRow(otherComplexDescriptorAttribute.complexDescriptorAttributeRow, this.complexDescriptorAttributeRow, excludedColumnNames);
        }

        internal void Delete()
        {
            this.complexDescriptorAttributeRow.Delete();
            // Accepting changes removes the deleted row at once instead of leaving it marked
            // Deleted, and it also commits any other pending changes in the same table.
            this.complexDescriptorAttributeRow.Table.AcceptChanges();
        }

        private void SetData(string value)
        {
            
            // Unlike the Value setter, a failure here is logged rather than passed on, and EndEdit
            // still runs.
            try
            {
                complexDescriptorAttributeRow.BeginEdit();
                complexDescriptorAttributeRow.Value = value;

            }
            catch (Exception ex)
            {
                ZoolkitLogger.Log.Error("In setData: " + ex.ToString());
            }
            finally
            {
                complexDescriptorAttributeRow.EndEdit();
            }
        }
    }
}
