using System;
using System.Reflection;
using System.Windows.Forms;

public static class Events
{
    // Raises a control's own event the way Windows Forms does, through its protected On... method.
    public static void Raise(Control control, string onMethod, EventArgs args)
    {
        typeof(Control).GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
            .Invoke(control, new object[] { args });
    }
}
