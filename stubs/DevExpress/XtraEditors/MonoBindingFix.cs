// Part of the DevExpress stand-in written for WelroLio: makes data binding under Mono behave as on .NET for the dialogs.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    // On .NET a BindingSource re-reads its other bindings and raises CurrentItemChanged when a binding writes a property of
    // the current item, on ResetCurrentItem, or when an added item becomes current; Mono's does none of these, and the
    // dialogs recalculate on that event.
    internal static class MonoBindingFix
    {
        internal static readonly bool onMono = Type.GetType("Mono.Runtime") != null;
        static readonly MethodInfo raise = typeof(BindingSource).GetMethod("OnCurrentItemChanged", BindingFlags.Instance | BindingFlags.NonPublic);
        static readonly ConditionalWeakTable<BindingSource, object> hooked = new ConditionalWeakTable<BindingSource, object>();

        // Mono's Binding constructors drop formattingEnabled, which the designers always pass as true: without it no
        // format string applies and an exception in a control's setter escapes instead of ending the binding's update.
        internal static void EnableFormatting(Control root)
        {
            if (!onMono) return;
            foreach (Binding b in root.DataBindings) b.FormattingEnabled = true;
            foreach (Control c in root.Controls) EnableFormatting(c);
        }

        internal static void Hook(Control root)
        {
            if (!onMono || raise == null) return;
            foreach (Binding b in root.DataBindings) if (b.DataSource is BindingSource bs) Hook(bs);
            foreach (Control c in root.Controls) Hook(c);
        }

        static void Hook(BindingSource bs)
        {
            if (hooked.TryGetValue(bs, out _)) return;
            hooked.Add(bs, null);
            object item = null;
            bool busy = false;
            Action<string> changed = member =>
            {
                if (busy) return;
                busy = true;
                try
                {
                    foreach (Binding b in bs.CurrencyManager.Bindings)
                        if (b.BindingMemberInfo.BindingField != member)
                            try { b.ReadValue(); } catch (Exception) { }
                    raise.Invoke(bs, new object[] { EventArgs.Empty });
                }
                finally { busy = false; }
            };
            PropertyDescriptorCollection props = null;
            EventHandler[] handlers = null;
            Action rehook = () =>
            {
                object cur = bs.Count > 0 && bs.Position >= 0 ? bs.Current : null;
                if (ReferenceEquals(cur, item)) return;
                if (item != null) for (int i = 0; i < props.Count; i++) props[i].RemoveValueChanged(item, handlers[i]);
                item = cur;
                if (item == null) return;
                props = TypeDescriptor.GetProperties(item);
                handlers = new EventHandler[props.Count];
                for (int i = 0; i < props.Count; i++)
                {
                    PropertyDescriptor p = props[i];
                    object last = p.GetValue(item);   // a value written back unchanged is no change
                    handlers[i] = (s, e) => { object v = p.GetValue(s); if (!Equals(v, last)) { last = v; changed(p.Name); } };
                    props[i].AddValueChanged(item, handlers[i]);
                }
            };
            bs.ListChanged += (s, e) =>
            {
                rehook();
                // .NET also raises CurrentItemChanged when the added item becomes the current one; Mono does not.
                if ((e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor == null || e.ListChangedType == ListChangedType.ItemAdded)
                    && e.NewIndex == bs.Position) changed(null);
            };
            bs.CurrentChanged += (s, e) => rehook();
            rehook();
        }
    }
}
