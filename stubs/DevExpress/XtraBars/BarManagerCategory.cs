// Stand-in for DevExpress.XtraBars categories, written for WelroLio.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.XtraBars
{
    [TypeConverter(typeof(BarManagerCategoryConverter))]
    public class BarManagerCategory
    {
        internal static readonly BarManagerCategory None = new BarManagerCategory("(none)", Guid.Empty);
        public BarManagerCategory() : this("", Guid.NewGuid()) { }
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; set; }
        public Guid Guid { get; set; }
        public bool Visible { get; set; } = true;
        public override string ToString() => Name + "|" + Guid.ToString();
    }

    public class BarManagerCategoryConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (!(value is string s)) return base.ConvertFrom(context, culture, value);
            int i = s.LastIndexOf('|');
            if (i < 0) return new BarManagerCategory(s.Trim(), Guid.NewGuid());
            return new BarManagerCategory(s.Substring(0, i).Trim(), new Guid(s.Substring(i + 1).Trim()));
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is BarManagerCategory c) return c.ToString();
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    public class BarManagerCategoryCollection : List<BarManagerCategory>
    {
        public BarManagerCategory this[string name] => Find(c => c.Name == name);
        public BarManagerCategory this[Guid guid] => Find(c => c.Guid == guid);
        public new void AddRange(IEnumerable<BarManagerCategory> items) { foreach (var c in items) if (c != null) Add(c); }
    }
}
