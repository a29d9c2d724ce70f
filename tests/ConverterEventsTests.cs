/*
 * Tests for the converter's event interface: handlers are attached through the object that
 * converter.Events() returns, and each test checks how many sinks are connected and which handlers
 * ran during Convert. Each handler appends a token to seen, so the order of that list shows the
 * order of the callbacks. xUnit builds a new instance for every test, so each test starts with a
 * fresh converter and an empty list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using MelsaZo;
using MelsaZo.Stubs;
using Xunit;

// The event provider and its sinks, on the converter stand-in (stubs/VideoConverter.cs).
public class ConverterEventsTests
{
	readonly VideoConverter converter = new VideoConverter();

	readonly List<string> seen = new List<string>();

	void Started() => seen.Add("start");

	/// <summary>
	/// The invariant culture keeps the decimal point, so the tokens read "0.25" in any locale.
	/// </summary>
	void Progressed(double done) => seen.Add(done.ToString(System.Globalization.CultureInfo.InvariantCulture));

	void Stopped() => seen.Add("stop");

	[Fact]
	public void HandlersFollowAConversion()
	{
		IVideoConverterEvents2_Event events = converter.Events();
		events.OnStart += Started;
		events.OnProgress += Progressed;
		events.OnStop += Stopped;

		// Convert(4) sends four progress steps of 1/4 each, which gives 0.25, 0.5, 0.75 and 1
		// between start and stop.
		converter.Convert(4);

		Assert.Equal(new[] { "start", "0.25", "0.5", "0.75", "1", "stop" }, seen);
	}

	[Fact]
	public void EachHandlerHasItsOwnConnectionAndARemoveTakesOneAway()
	{
		IVideoConverterEvents2_Event events = converter.Events();
		events.OnProgress += Progressed;
		events.OnProgress += Progressed;
		events.OnStop += Stopped;
		// Adding the same handler twice makes two connections, and OnStop adds a third, giving 3.
		Assert.Equal(3, converter.ConnectedSinks);

		// OnStart was never added, so removing it changes nothing; the progress removal drops one
		// of its two connections, leaving 2.
		events.OnStart -= Started;
		events.OnProgress -= Progressed;
		Assert.Equal(2, converter.ConnectedSinks);

		converter.Convert(1);
		Assert.Equal(new[] { "1", "stop" }, seen);
	}

	[Fact]
	public void AfterTheLastRemoveARemoveIsIgnoredAndTheNextAddConnectsAfresh()
	{
		IVideoConverterEvents2_Event events = converter.Events();
		events.OnStart += Started;
		events.OnStop += Stopped;
		events.OnStop -= Stopped;
		events.OnStart -= Started;
		Assert.Equal(0, converter.ConnectedSinks);

		// With nothing connected, these removals are ignored and do not throw.
		events.OnProgress -= Progressed;
		events.OnStop -= Stopped;
		events.OnStart -= Started;

		events.OnProgress += Progressed;
		converter.Convert(2);

		Assert.Equal(1, converter.ConnectedSinks);
		Assert.Equal(new[] { "0.5", "1" }, seen);
	}

	[Fact]
	public void DisposeDisconnectsEverySink()
	{
		IVideoConverterEvents2_Event events = converter.Events();
		events.OnStart += Started;
		events.OnProgress += Progressed;
		events.OnStop += Stopped;

		((IDisposable)events).Dispose();
		converter.Convert(2);

		// After Dispose no sink is left, and Convert reaches no handler.
		Assert.Equal(0, converter.ConnectedSinks);
		Assert.Empty(seen);
	}

	[Fact]
	public void TheProviderNeedsAConnectionPointContainer()
	{
		// The provider type is read from the ComEventInterfaceAttribute on the event interface.
		Type provider = ((ComEventInterfaceAttribute)typeof(IVideoConverterEvents2_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0]).EventProvider;

		// A plain object is not a connection point container, so the constructor's cast fails, and
		// Activator wraps that failure in TargetInvocationException.
		var thrown = Assert.Throws<TargetInvocationException>(() => Activator.CreateInstance(provider, new object()));
		Assert.IsType<InvalidCastException>(thrown.InnerException);
	}
}
