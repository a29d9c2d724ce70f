// Stand-in for the native video converter server: its connection point container, its one
// connection point for IVideoConverterEvents2, and a conversion that calls the connected sinks.
// It also does the runtime's part that Mono lacks: it creates the event provider that
// IVideoConverterEvents2_Event's ComEventInterfaceAttribute names. No video is converted.
#pragma warning disable 618
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace MelsaZo.Stubs
{
	public sealed class VideoConverter : UCOMIConnectionPointContainer, UCOMIConnectionPoint
	{
		const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

		readonly Dictionary<int, IVideoConverterEvents2> sinks = new Dictionary<int, IVideoConverterEvents2>();

		int lastCookie;

		public int ConnectedSinks => sinks.Count;

		// What the .NET Framework runtime does when the converter is cast to IVideoConverterEvents2_Event.
		public IVideoConverterEvents2_Event Events()
		{
			var attribute = (ComEventInterfaceAttribute)typeof(IVideoConverterEvents2_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false).Single();
			return (IVideoConverterEvents2_Event)Activator.CreateInstance(attribute.EventProvider, this);
		}

		public void Convert(int steps)
		{
			var connected = sinks.Values.ToList();
			connected.ForEach(sink => sink.OnStart());
			for (int step = 1; step <= steps; step++)
				connected.ForEach(sink => sink.OnProgress((double)step / steps));
			connected.ForEach(sink => sink.OnStop());
		}

		public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
		{
			if (riid != typeof(IVideoConverterEvents2).GUID)
				throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
			ppCP = this;
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++lastCookie;
			sinks.Add(pdwCookie, (IVideoConverterEvents2)pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			if (!sinks.Remove(dwCookie))
				throw new COMException("No connection with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
		}

		public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) => throw new NotImplementedException();

		public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

		public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) => throw new NotImplementedException();

		public void EnumConnections(out UCOMIEnumConnections ppEnum) => throw new NotImplementedException();
	}
}
