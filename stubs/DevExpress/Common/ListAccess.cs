// Stand-in replacement for the DevExpress members the project calls, written from the callers.
// Shared helper: turns a bound data source (List<T>, BindingList, DataTable, DataView, DataSet + member,
// any IEnumerable) into a list of rows and the properties (columns) of those rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;

namespace DevExpress.Data
{
    internal static class ListAccess
    {
        public static IList GetList(object dataSource, string dataMember)
        {
            if (dataSource == null) return null;
            if (dataSource is DataSet ds)
            {
                DataTable t = !string.IsNullOrEmpty(dataMember) && ds.Tables.Contains(dataMember) ? ds.Tables[dataMember]
                            : ds.Tables.Count > 0 ? ds.Tables[0] : null;
                return t == null ? null : t.DefaultView;
            }
            if (dataSource is IListSource ls) return ls.GetList();
            if (dataSource is IList l) return l;
            if (dataSource is IEnumerable e)
            {
                var copy = new ArrayList();
                foreach (object o in e) copy.Add(o);
                return copy;
            }
            return new ArrayList { dataSource };
        }

        public static PropertyDescriptorCollection GetProperties(IList list)
        {
            if (list == null) return PropertyDescriptorCollection.Empty;
            if (list is ITypedList typed) return typed.GetItemProperties(null);
            Type itemType = GetItemType(list);
            if (itemType != null && itemType != typeof(object)) return TypeDescriptor.GetProperties(itemType);
            return list.Count > 0 && list[0] != null ? TypeDescriptor.GetProperties(list[0]) : PropertyDescriptorCollection.Empty;
        }

        public static Type GetItemType(IList list)
        {
            foreach (Type i in list.GetType().GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>))
                    return i.GetGenericArguments()[0];
            var indexer = list.GetType().GetProperty("Item", new[] { typeof(int) });
            if (indexer != null && indexer.PropertyType != typeof(object)) return indexer.PropertyType;
            return list.Count > 0 && list[0] != null ? list[0].GetType() : null;
        }

        /// <summary>Properties shown as columns: simple values only (no nested lists).</summary>
        public static List<PropertyDescriptor> GetColumns(IList list)
        {
            var result = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor pd in GetProperties(list))
            {
                if (!pd.IsBrowsable) continue;
                if (typeof(IList).IsAssignableFrom(pd.PropertyType)) continue;
                result.Add(pd);
            }
            return result;
        }

        /// <summary>A field of the rows by name; a dotted path (birimfiyat.FiyatBrut) goes through the objects on its way.</summary>
        public static PropertyDescriptor Find(PropertyDescriptorCollection props, string name)
        {
            PropertyDescriptor pd = props.Find(name, false) ?? props.Find(name, true);
            int dot = name.IndexOf('.');
            if (pd != null || dot < 0) return pd;
            PropertyDescriptor outer = props.Find(name.Substring(0, dot), false) ?? props.Find(name.Substring(0, dot), true);
            PropertyDescriptor inner = outer == null ? null : Find(TypeDescriptor.GetProperties(outer.PropertyType), name.Substring(dot + 1));
            return inner == null ? null : new NestedPropertyDescriptor(outer, inner);
        }

        /// <summary>The inner property of the object an outer property holds, read and written on the row.</summary>
        sealed class NestedPropertyDescriptor : PropertyDescriptor
        {
            readonly PropertyDescriptor outer, inner;
            public NestedPropertyDescriptor(PropertyDescriptor outer, PropertyDescriptor inner) : base(outer.Name + "." + inner.Name, null) { this.outer = outer; this.inner = inner; }
            public override Type ComponentType => outer.ComponentType;
            public override Type PropertyType => inner.PropertyType;
            public override bool IsReadOnly => inner.IsReadOnly;
            public override object GetValue(object component) { object o = outer.GetValue(component); return o == null ? null : inner.GetValue(o); }
            public override void SetValue(object component, object value) { object o = outer.GetValue(component); if (o != null) inner.SetValue(o, value); }
            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) => false;
        }

        public static object GetValue(PropertyDescriptor pd, object row)
        {
            if (pd == null || row == null) return null;
            try { return pd.GetValue(row); } catch { return null; }
        }

        /// <summary>Converts a value to the given type the way a user's input should be taken (enums, nullables, DBNull).</summary>
        public static object ConvertTo(object value, Type type)
        {
            if (type == null || type == typeof(object)) return value;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string s0 && s0.Length == 0 && target != typeof(string)))
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (target.IsInstanceOfType(value)) return value;
            if (target.IsEnum)
            {
                if (value is string es) return Enum.Parse(target, es, true);
                return Enum.ToObject(target, Convert.ChangeType(value, Enum.GetUnderlyingType(target), CultureInfo.CurrentCulture));
            }
            if (value is Enum) value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
            if (target == typeof(string)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (value is string str)
            {
                var conv = TypeDescriptor.GetConverter(target);
                if (conv != null && conv.CanConvertFrom(typeof(string))) return conv.ConvertFromString(null, CultureInfo.CurrentCulture, str);
            }
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        /// <summary>Loose equality for lookup keys: 3 (int) equals 3 (short) and "3".</summary>
        public static bool KeysEqual(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull;
            if (b == null || b is DBNull) return false;
            if (a.Equals(b)) return true;
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }
    }
}
