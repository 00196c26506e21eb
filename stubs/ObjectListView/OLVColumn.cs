// Stand-in for BrightIdeasSoftware.OLVColumn (ObjectListView library): a column that takes its cell text
// from each row object, through AspectGetter or the property/field path AspectName, formatted with
// AspectToStringFormat, and its cell image through ImageGetter. Written from EMSApplication's calls.
namespace BrightIdeasSoftware
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;

    public class OLVColumn : ColumnHeader
    {
        private bool isVisible = true;
        private bool isEditable = true;

        /// <summary>Path of properties, fields or parameterless methods read from the row object ("A.B").</summary>
        public string AspectName { get; set; }
        public AspectGetterDelegate AspectGetter { get; set; }
        /// <summary>A composite format ("{0:d}") or a plain format string ("d") for the value.</summary>
        public string AspectToStringFormat { get; set; }
        public ImageGetterDelegate ImageGetter { get; set; }
        /// <summary>Whether ChangeToFilteredColumns puts this column in the list.</summary>
        public bool IsVisible { get { return isVisible; } set { isVisible = value; } }
        public bool IsEditable { get { return isEditable; } set { isEditable = value; } }
        /// <summary>Tool tip of the header.</summary>
        public string ToolTipText { get; set; }
        /// <summary>Clicking a non-empty cell of this column raises ObjectListView.HyperlinkClicked.</summary>
        public bool Hyperlink { get; set; }

        internal int LastDisplayIndex = -1;

        internal object GetValue(object rowObject)
        {
            if (AspectGetter != null)
                return AspectGetter(rowObject);
            if (string.IsNullOrEmpty(AspectName))
                return null;
            object value = rowObject;
            foreach (string part in AspectName.Split('.'))
            {
                if (value == null)
                    return null;
                value = ReadMember(value, part);
            }
            return value;
        }

        internal string GetStringValue(object rowObject)
        {
            object value = GetValue(rowObject);
            if (value == null || value is DBNull)
                return "";
            if (!string.IsNullOrEmpty(AspectToStringFormat))
            {
                if (AspectToStringFormat.Contains("{0"))
                    return string.Format(AspectToStringFormat, value);
                IFormattable formattable = value as IFormattable;
                if (formattable != null)
                    return formattable.ToString(AspectToStringFormat, null);
            }
            return value.ToString();
        }

        /// <summary>Writes an edited value back through AspectName; false when the column has no path.</summary>
        internal bool PutValue(object rowObject, object newValue)
        {
            if (string.IsNullOrEmpty(AspectName) || rowObject == null)
                return false;
            string[] parts = AspectName.Split('.');
            object target = rowObject;
            for (int i = 0; i < parts.Length - 1 && target != null; i++)
                target = ReadMember(target, parts[i]);
            if (target == null)
                return false;
            string last = parts[parts.Length - 1];
            Type type = target.GetType();
            PropertyInfo property = type.GetProperty(last, BindingFlags.Public | BindingFlags.Instance);
            if (property != null && property.CanWrite)
            {
                property.SetValue(target, ConvertTo(newValue, property.PropertyType), null);
                return true;
            }
            FieldInfo field = type.GetField(last, BindingFlags.Public | BindingFlags.Instance);
            if (field != null)
            {
                field.SetValue(target, ConvertTo(newValue, field.FieldType));
                return true;
            }
            return false;
        }

        private static object ReadMember(object target, string name)
        {
            Type type = target.GetType();
            PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (property != null && property.GetIndexParameters().Length == 0)
                return property.GetValue(target, null);
            FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
            if (field != null)
                return field.GetValue(target);
            MethodInfo method = type.GetMethod(name, BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (method != null)
                return method.Invoke(target, null);
            return null;
        }

        private static object ConvertTo(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
                return value;
            Type underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (underlying.IsEnum)
                return Enum.Parse(underlying, value.ToString());
            return Convert.ChangeType(value, underlying);
        }
    }
}
