/*
 * Checks that the event provider subscribes and unsubscribes handlers through a COM connection
 * point. HostEvents plays the host's connection point container: each FindConnectionPoint builds a
 * fresh native object whose vtable slots are managed delegates, counts its references in Refs and
 * keeps each advised sink under a cookie, and Raise calls every kept sink. Each test gets its own
 * HostEvents and provider, adds handlers, raises events, then checks call counts, Refs, the kept
 * sinks and how often the container was searched.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using CyreNia;
using Xunit;

namespace Tests.CyreNia
{
	// The host's side of its events, as COM hands it to the provider: the container finds a native
	// connection point (a vtable of delegates), so the provider holds a real runtime wrapper.
	class HostEvents : IConnectionPointContainer
	{
		delegate int QI(IntPtr self, ref Guid iid, out IntPtr ppv);
		delegate int Ref(IntPtr self);
		delegate int Adv(IntPtr self, IntPtr sink, out int cookie);
		delegate int Unadv(IntPtr self, int cookie);
		delegate int NotImpl(IntPtr self, IntPtr p);
		static readonly Guid IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
		public readonly Dictionary<int, _CyreNiaEvents> Sinks = new Dictionary<int, _CyreNiaEvents>();
		public int Refs, Finds, next;
		static readonly List<Delegate> keep = new List<Delegate>(); // the wrappers may release after a test ends

		/// <summary>
		/// Adding each delegate to keep stops the garbage collector from freeing it while native
		/// code can still call through its function pointer.
		/// </summary>
		IntPtr Fn(Delegate d) { keep.Add(d); return Marshal.GetFunctionPointerForDelegate(d); }

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			ppCP = null;
			// Only the events interface is served; for any other iid the HRESULT is turned into a
			// thrown exception.
			if (riid != typeof(_CyreNiaEvents).GUID) Marshal.ThrowExceptionForHR(unchecked((int)0x80040200)); // CONNECT_E_NOCONNECTION
			Finds++;
			// The slots follow the IConnectionPoint vtable order: QueryInterface, AddRef, Release,
			// GetConnectionInterface, GetConnectionPointContainer, Advise, Unadvise,
			// EnumConnections. The unused ones return -1, and Unadvise returns -1 for a cookie it
			// does not hold.
			IntPtr[] slots = { Fn(new QI(QueryInterface)), Fn(new Ref(s => ++Refs)), Fn(new Ref(s => --Refs)), Fn(new NotImpl((s, p) => -1)),
				Fn(new NotImpl((s, p) => -1)), Fn(new Adv(Advise)), Fn(new Unadv((s, c) => Sinks.Remove(c) ? 0 : -1)), Fn(new NotImpl((s, p) => -1)) };
			IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * slots.Length), obj = Marshal.AllocHGlobal(IntPtr.Size);
			Marshal.Copy(slots, 0, vtable, slots.Length);
			// The object is a single pointer to its vtable, which is all COM reads to call through
			// it; the runtime wrapper made from it calls these slots, so Refs follows its
			// references.
			Marshal.WriteIntPtr(obj, vtable);
			ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(obj);
		}

		int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
		{
			ppv = IntPtr.Zero;
			// Any interface other than IUnknown or IConnectionPoint gets a failure code and a zero
			// pointer.
			if (iid != IUnknown && iid != typeof(IConnectionPoint).GUID) return unchecked((int)0x80004002);
			Refs++;
			ppv = self;
			return 0;
		}

		int Advise(IntPtr self, IntPtr sink, out int cookie)
		{
			// Cookies start at 1 and only rise, so a removed cookie is never handed out again.
			cookie = ++next;
			Sinks[cookie] = (_CyreNiaEvents)Marshal.GetObjectForIUnknown(sink);
			return 0;
		}

		/// <summary>
		/// Iterating a copy lets a handler unadvise without changing the dictionary mid-loop.
		/// </summary>
		public void Raise(Action<_CyreNiaEvents> e) { foreach (var s in new List<_CyreNiaEvents>(Sinks.Values)) e(s); }
		public void EnumConnectionPoints(out IEnumConnectionPoints e) { e = null; }
	}

	public class EventProviderTests
	{
		readonly HostEvents host = new HostEvents();
		readonly _CyreNiaEvents_EventProvider provider;
		int exits, loads;
		public EventProviderTests() { provider = new _CyreNiaEvents_EventProvider(host); }
		void Exit() => exits++;

		[Fact]
		public void HandlerIsCalledWhenTheHostRaisesItsEvent()
		{
			provider.add_ProgramExit(Exit);
			provider.add_LoadComplete(() => loads++);
			host.Raise(s => s.ProgramExit());
			Assert.Equal((1, 0), (exits, loads));
			host.Raise(s => s.LoadComplete());
			Assert.Equal((1, 1), (exits, loads));
		}

		[Fact]
		public void HandlerAddedTwiceIsCalledTwiceAndEachRemovalUnadvisesOneSubscription()
		{
			provider.add_ProgramExit(Exit);
			provider.add_ProgramExit(Exit);
			provider.add_LoadComplete(() => loads++);
			host.Raise(s => s.ProgramExit());
			Assert.Equal(2, exits);
			provider.remove_ProgramExit(Exit);
			host.Raise(s => s.ProgramExit());
			Assert.Equal(3, exits);
			provider.remove_ProgramExit(Exit);
			provider.remove_ProgramExit(Exit); // nothing left to remove: changes nothing
			host.Raise(s => { s.ProgramExit(); s.LoadComplete(); });
			// The one sink left is the LoadComplete subscription.
			Assert.Equal((3, 1, 1), (exits, loads, host.Sinks.Count));
		}

		[Fact]
		public void LastRemovalReleasesTheConnectionPointAndTheNextAddFindsItAgain()
		{
			provider.add_ProgramExit(Exit);
			// Exit also fits the LoadComplete handler, so both events share one connection point.
			provider.add_LoadComplete(Exit);
			Assert.True(host.Refs > 0);
			provider.remove_ProgramExit(Exit);
			provider.remove_LoadComplete(Exit);
			// One search served both subscriptions, and once the last is removed every reference
			// has been released.
			Assert.Equal((0, 0, 1), (host.Refs, host.Sinks.Count, host.Finds));
			provider.add_ProgramExit(Exit);
			host.Raise(s => s.ProgramExit());
			// The next add searches the container again, so Finds reaches 2.
			Assert.Equal((1, 2), (exits, host.Finds));
		}

		[Fact]
		public void DisposeUnadvisesEverySubscriptionAndReleasesTheConnectionPoint()
		{
			provider.add_ProgramExit(Exit);
			provider.add_GlobalModeChanged(Exit);
			provider.Dispose();
			host.Raise(s => s.ProgramExit());
			// No exit counted shows that no sink remained to call.
			Assert.Equal((0, 0, 0), (exits, host.Refs, host.Sinks.Count));
		}
	}
}
