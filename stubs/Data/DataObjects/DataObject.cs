// Stand-in for the framework's base data object (Torderel.Framework.Data.DataObjects.DataObject): it
// wraps a DataRow. The generated data objects reach their columns by position (this[n]); a null or
// DBNull column reads as null. A data object made without a row gets one from its own columns
// (the properties marked [CreateDataTableColumn], in declaration order).
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;

namespace Torderel.Framework.Data.DataObjects
{
    public class DataObject : IDataObject, ITypedList, ICustomTypeDescriptor, ICloneable, IDataObjectTransactionTarget,
        ISerializable, INotifyPropertyChanged, IDataObjectEditableObject, ISupportInitialize, IValidateable
    {
        private DataRow row;

        protected DataObject()
        {
            row = DataObjectSchema.CreateTable(GetType()).NewRow();
            TypeName = GetType().Name;
        }

        protected DataObject(DataRow row, string typeName, IDataObjectsContext context)
        {
            this.row = row ?? throw new ArgumentNullException(nameof(row));
            TypeName = typeName;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public DataRow DataContainer => row;

        public string TypeName { get; }

        public object this[int index]
        {
            get => FromDb(row.RowState == DataRowState.Deleted ? row[index, DataRowVersion.Original] : row[index]);
            set
            {
                row[index] = value ?? DBNull.Value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(row.Table.Columns[index].ColumnName));
            }
        }

        public object this[string name]
        {
            get => this[row.Table.Columns.IndexOf(name)];
            set
            {
                int index = row.Table.Columns.IndexOf(name);
                if (index < 0)
                {
                    throw new ArgumentException("The data object " + TypeName + " has no column " + name, nameof(name));
                }
                this[index] = value;
            }
        }

        public bool HasProperty(string name)
        {
            return row.Table.Columns.Contains(name);
        }

        public void Delete()
        {
            if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
            {
                row.Delete();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        private static object FromDb(object value)
        {
            return value == DBNull.Value ? null : value;
        }

        object ICloneable.Clone()
        {
            var clone = (DataObject)MemberwiseClone();
            clone.row = row.Table.NewRow();
            clone.row.ItemArray = row.ItemArray;
            clone.PropertyChanged = null;
            return clone;
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                info.AddValue(column.ColumnName, this[column.Ordinal]);
            }
        }

        void ISupportInitialize.BeginInit()
        {
            row.BeginEdit();
        }

        void ISupportInitialize.EndInit()
        {
            row.EndEdit();
        }

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors) => TypeName;

        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors) => TypeDescriptor.GetProperties(GetType());

        AttributeCollection ICustomTypeDescriptor.GetAttributes() => TypeDescriptor.GetAttributes(this, true);

        string ICustomTypeDescriptor.GetClassName() => TypeDescriptor.GetClassName(this, true);

        string ICustomTypeDescriptor.GetComponentName() => TypeDescriptor.GetComponentName(this, true);

        TypeConverter ICustomTypeDescriptor.GetConverter() => TypeDescriptor.GetConverter(this, true);

        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() => TypeDescriptor.GetDefaultEvent(this, true);

        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() => TypeDescriptor.GetDefaultProperty(this, true);

        object ICustomTypeDescriptor.GetEditor(Type editorBaseType) => TypeDescriptor.GetEditor(this, editorBaseType, true);

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() => TypeDescriptor.GetEvents(this, true);

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) => TypeDescriptor.GetEvents(this, attributes, true);

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() => TypeDescriptor.GetProperties(this, true);

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) => TypeDescriptor.GetProperties(this, attributes, true);

        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) => this;
    }
}
