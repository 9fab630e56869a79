// Stand-in for the framework's data elements (Torderel.Framework.Dataelements): a property of a mask
// or view names its data element ([Dataelement(id, inventory)]) and formats its value through
// DataelementValueTypeConverter; a project inventory resolves a data element's id to its definition.
// The inventory itself is outside code; the program carries its enumerations as generated constant
// classes ("DeConst<id><Name>": const Id, then one constant per value), and this stand-in's inventory
// reads those from the loaded assemblies: a value's meaning is its constant's name without the
// trailing number.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.Dataelements
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class DataelementAttribute : Attribute
    {
        public DataelementAttribute(int id)
        {
            Id = id;
        }

        public DataelementAttribute(int id, string inventoryKey)
        {
            Id = id;
            InventoryKey = inventoryKey;
        }

        public int Id { get; }

        public string InventoryKey { get; }

        /// <summary>The text shown for the null value.</summary>
        public string NullText { get; set; }

        /// <summary>The value that stands for "no value".</summary>
        public object NullValue { get; set; }

        public string NullValueTypeName { get; set; }
    }

    /// <summary>Formats a data element's value as text and reads it back (numbers and dates in the given culture).</summary>
    public class DataelementValueTypeConverter : TypeConverter
    {
        private readonly Type valueType;

        public DataelementValueTypeConverter(Type valueType)
        {
            this.valueType = valueType;
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType != typeof(string))
            {
                return base.ConvertTo(context, culture, value, destinationType);
            }
            var element = context?.PropertyDescriptor?.Attributes[typeof(DataelementAttribute)] as DataelementAttribute;
            if (value == null || (element?.NullValue != null && element.NullValue.Equals(value)))
            {
                return element?.NullText ?? string.Empty;
            }
            switch (value)
            {
                case decimal number:
                    return number.ToString("#,##0.00", culture);
                case DateTime date:
                    return date.ToString("d", culture);
                case IFormattable formattable when !(value is Enum):
                    return formattable.ToString(null, culture);
                default:
                    return value.ToString();
            }
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (!(value is string text))
            {
                return base.ConvertFrom(context, culture, value);
            }
            var element = context?.PropertyDescriptor?.Attributes[typeof(DataelementAttribute)] as DataelementAttribute;
            Type type = context?.PropertyDescriptor?.PropertyType ?? valueType ?? typeof(string);
            Type underlying = Nullable.GetUnderlyingType(type);
            if (text.Trim().Length == 0 || (element?.NullText != null && text == element.NullText))
            {
                return element?.NullValue ?? (underlying != null || !type.IsValueType ? null : Activator.CreateInstance(type));
            }
            type = underlying ?? type;
            if (type.IsEnum)
            {
                return Enum.Parse(type, text.Trim(), true);
            }
            if (type == typeof(decimal))
            {
                return decimal.Parse(text, NumberStyles.Number, culture);
            }
            return type == typeof(string) ? text : TypeDescriptor.GetConverter(type).ConvertFrom(context, culture, text.Trim());
        }
    }

    public interface IDataelement
    {
    }

    /// <summary>One value of an enumeration: its stored (internal) value and its meaning.</summary>
    public interface ISingleValue
    {
        string InternalValue { get; }

        string MeaningValue { get; }
    }

    public interface ISingleValueEnumerationDataelement : IDataelement
    {
        IList<ISingleValue> SingleValues { get; }

        /// <summary>The value with that internal value; KeyNotFoundException if there is none.</summary>
        ISingleValue GetSingleValue(string internalValue);
    }

    public interface IProjectInventory
    {
        /// <summary>The data element with that id, as the kind asked for; KeyNotFoundException if there is none.</summary>
        T GetDataelement<T>(int id) where T : class, IDataelement;
    }

    public interface IDataelementManager
    {
        IProjectInventory GetProjectInventory(string key);
    }

    [Service(typeof(IDataelementManager))]
    public class DataelementManager : IDataelementManager
    {
        private readonly Dictionary<string, IProjectInventory> inventories = new Dictionary<string, IProjectInventory>();

        public IProjectInventory GetProjectInventory(string key)
        {
            lock (inventories)
            {
                if (!inventories.TryGetValue(key, out var inventory))
                {
                    inventory = new ProjectInventory(key);
                    inventories.Add(key, inventory);
                }
                return inventory;
            }
        }

        private sealed class ProjectInventory : IProjectInventory
        {
            private Dictionary<int, Dataelement> elements;

            private readonly string key;

            internal ProjectInventory(string key)
            {
                this.key = key;
            }

            public T GetDataelement<T>(int id) where T : class, IDataelement
            {
                if (elements == null)
                {
                    elements = Load();
                }
                if (!elements.TryGetValue(id, out var element))
                {
                    throw new KeyNotFoundException("The inventory " + key + " has no data element " + id);
                }
                return element as T ?? throw new InvalidCastException("The data element " + id + " is no " + typeof(T).Name);
            }

            private static Dictionary<int, Dataelement> Load()
            {
                var result = new Dictionary<int, Dataelement>();
                var classes = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                    .SelectMany(a => a.GetTypes()).Where(t => t.Name.StartsWith("DeConst", StringComparison.Ordinal));
                foreach (var type in classes)
                {
                    var constants = type.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral).ToList();
                    var id = constants.FirstOrDefault(f => f.Name == "Id" && f.FieldType == typeof(int));
                    if (id != null)
                    {
                        var values = constants.Where(f => f != id).Select(f => (ISingleValue)new SingleValue(
                            Convert.ToString(f.GetRawConstantValue(), CultureInfo.InvariantCulture), f.Name.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9')));
                        result[(int)id.GetRawConstantValue()] = new Dataelement((int)id.GetRawConstantValue(), values.ToList());
                    }
                }
                return result;
            }
        }

        private sealed class Dataelement : ISingleValueEnumerationDataelement
        {
            internal Dataelement(int id, IList<ISingleValue> singleValues)
            {
                Id = id;
                SingleValues = singleValues;
            }

            public int Id { get; }

            public IList<ISingleValue> SingleValues { get; }

            public ISingleValue GetSingleValue(string internalValue)
            {
                return SingleValues.FirstOrDefault(v => v.InternalValue == internalValue)
                    ?? throw new KeyNotFoundException("The data element " + Id + " has no value " + internalValue);
            }
        }

        private sealed class SingleValue : ISingleValue
        {
            internal SingleValue(string internalValue, string meaningValue)
            {
                InternalValue = internalValue;
                MeaningValue = meaningValue;
            }

            public string InternalValue { get; }

            public string MeaningValue { get; }
        }
    }
}
