// Stand-in for the COM activation that AxHost does on Windows and that Mono lacks: it puts a
// control behind a wrapper and takes it away again, running the wrapper's own hooks as AxHost does.
using System.Reflection;
using System.Windows.Forms;
namespace ASCGridLib380
{
	public static class ActiveXSite
	{
		/// <summary>
		/// AxHost's private field that COM activation fills and GetOcx returns.
		/// </summary>
		private static readonly FieldInfo instance = typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic);

		/// <summary>
		/// Hands ocx to the control as its ActiveX instance, then runs AttachInterfaces and
		/// CreateSink in that order.
		/// </summary>
		public static void Activate(AxHost control, object ocx)
		{
			instance.SetValue(control, ocx);
			Invoke(control, "AttachInterfaces");
			Invoke(control, "CreateSink");
		}

		/// <summary>
		/// Runs DetachSink and clears the instance, so that the control then disposes cleanly.
		/// </summary>
		public static void Deactivate(AxHost control)
		{
			Invoke(control, "DetachSink");
			instance.SetValue(control, null);
		}

		private static void Invoke(AxHost control, string method)
		{
			typeof(AxHost).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, null);
		}
	}
}
