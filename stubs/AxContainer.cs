// STAND-IN: the part of the ActiveX container and of the COM runtime that Mono on Linux lacks.
// On Windows, AxHost creates the control, fills GetOcx, calls AttachInterfaces and CreateSink and
// connects the event sink; the runtime makes the event provider named by ComEventInterface when a
// caller subscribes to a coclass's events. Here AxHost never creates a control and
// AxHost.ConnectionPointCookie is not implemented, so this does that work for the control stand-in.
namespace DataClntStubs
{
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Windows.Forms;
	using AxDataClntLib;
	using DataClntLib;

	public static class AxContainer
	{
		static readonly FieldInfo instance = typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic);
		static readonly Dictionary<AxDataClnt, KeyValuePair<IConnectionPoint, int>> sinks =
			new Dictionary<AxDataClnt, KeyValuePair<IConnectionPoint, int>>();

		static void Invoke(AxHost control, string method)
		{
			control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, null);
		}

		/// <summary>
		/// Puts the control where GetOcx returns it, lets the host attach its interfaces and
		/// connects an event multicaster for the host to the control's connection point.
		/// </summary>
		public static void Attach(AxDataClnt host, IConnectionPointContainer control)
		{
			instance.SetValue(host, control);
			Invoke(host, "AttachInterfaces");
			Guid events = typeof(_DDataClntEvents).GUID;
			IConnectionPoint point;
			control.FindConnectionPoint(ref events, out point);
			int cookie;
			point.Advise(new AxDataClntEventMulticaster(host), out cookie);
			sinks[host] = new KeyValuePair<IConnectionPoint, int>(point, cookie);
		}

		/// <summary>
		/// Lets the host detach its sink, withdraws the connection and clears GetOcx, so that the
		/// host can be disposed.
		/// </summary>
		public static void Detach(AxDataClnt host)
		{
			Invoke(host, "DetachSink");
			KeyValuePair<IConnectionPoint, int> sink = sinks[host];
			sinks.Remove(host);
			sink.Key.Unadvise(sink.Value);
			instance.SetValue(host, null);
		}

		/// <summary>
		/// The runtime's event hookup: the provider that _DDataClntEvents_Event names, with the
		/// control as its connection-point container.
		/// </summary>
		public static _DDataClntEvents_Event Events(IConnectionPointContainer control)
		{
			ComEventInterfaceAttribute face = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(
				typeof(_DDataClntEvents_Event), typeof(ComEventInterfaceAttribute));
			return (_DDataClntEvents_Event) Activator.CreateInstance(face.EventProvider, control);
		}
	}
}
