/*
 * Checks that the bound BufferState constants, ValueOf and Values give the same objects and names
 * as the Java enum, in its order, and that an unknown name surfaces as a Java exception whose
 * message names it. The assembly attribute stops every test class in this assembly from running in
 * parallel.
 */
using Com.Deezer.Sdk.Player.Event;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Bindings.Tests {

	public class BufferStateTests {

		[Fact]
		public void ConstantsValueOfAndValuesReadTheJavaEnum ()
		{
			Assert.Equal ("PAUSED", BufferState.Paused.Name ());
			Assert.Equal ("STARTED", BufferState.Started.Name ());
			Assert.Equal ("STOPPED", BufferState.Stopped.Name ());
			Assert.Same (BufferState.Paused, BufferState.Paused);
			Assert.Same (BufferState.Started, BufferState.ValueOf ("STARTED"));
			Assert.Equal (new [] { "PAUSED", "STARTED", "STOPPED" }, System.Array.ConvertAll (BufferState.Values (), s => s.Name ()));
			Assert.Same (BufferState.Stopped, BufferState.Values () [2]);
		}

		[Fact]
		public void ValueOfAnUnknownNameThrowsTheBoundJavaException ()
		{
			var e = Assert.ThrowsAny<Java.Lang.Exception> (() => BufferState.ValueOf ("BUFFERING"));
			Assert.Contains ("BUFFERING", e.Message);
		}
	}
}
