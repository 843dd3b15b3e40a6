// The start of the three binding libraries: what an app does with them, and the host's part (an
// Activity, an Application, a network checker, a location fix) on the stand-in host.
using System;
using System.IO;
using System.Text.Json;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Gms.Location;
using Android.Locations;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Com.Deezer.Sdk;
using Com.Deezer.Sdk.Player;
using Com.Deezer.Sdk.Player.Event;
using Com.Deezer.Sdk.Player.Impl;
using Com.Deezer.Sdk.Player.Networkcheck;
using Com.Ellevio.Aacdecoder;

// The Activity is the context of both connections and the host of sign-in; the Application is
// passed only to the player factory below.
var activity = new Activity ();
var application = new Application ();

// Sign in, save the session, restore it into a new connection.
IDeezerConnect connect = new DeezerConnectImpl (activity, "example-app");
// The permissions are plain strings, and SignIn prints whichever of its five outcomes arrives.
connect.Authorize (activity, new [] { "basic_access", "offline_access" }, new SignIn ());
var store = new SessionStore ();
Console.WriteLine ($"session saved: {store.Save (connect, activity)}");
// A second connection with the same app id, so the restore below shows whether the saved session
// carries over to a connection that did not sign in.
IDeezerConnect restored = new DeezerConnectImpl (activity, "example-app");
Console.WriteLine ($"session restored: {store.Restore (restored, activity)}, valid: {restored.IsSessionValid}");

// Request a track, and a resource the API doesn't have.
string trackJson = restored.RequestSync (new DeezerRequest ("track/3003"));
Console.WriteLine ("track: " + trackJson);
// A refused request arrives as a thrown DeezerError; catching it lets the rest of the example run.
try {
	restored.RequestSync (new DeezerRequest ("concert/1"));
} catch (DeezerError e) {
	Console.WriteLine ("refused: " + e.Message);
}

// Play the track with its stream token.
using (var track = JsonDocument.Parse (trackJson)) {
	// The player uses the restored connection's session, and NetworkChecker reports the network as
	// always available.
	IPlayer player = new DefaultPlayerFactory (application, restored, new NetworkChecker ()).CreatePlayer ();
	// One listener object takes both state changes and progress reports.
	var listener = new PlayerListener ();
	player.AddOnPlayerStateChangeListener (listener);
	player.AddOnPlayerProgressListener (listener);
	player.SetPlayerProgressInterval (100);
	// GetProperty throws KeyNotFoundException if the response lacks either field, and GetInt64
	// throws if id is not a whole number that fits in a long.
	player.Init (track.RootElement.GetProperty ("id").GetInt64 (), track.RootElement.GetProperty ("stream_token").GetString ());
	player.Play ();
	// Playback runs for 350 ms on its own while this thread sleeps; Stop comes before Release, so
	// the player is no longer playing when it is released.
	Thread.Sleep (350);
	player.Stop ();
	player.Release ();
}

// Play a small MP3 file: ten MPEG-1 Layer III frames (128 kbps, 44100 Hz) with empty payloads.
string mp3 = Path.Combine (Path.GetTempPath (), "example-" + Environment.ProcessId + ".mp3");
// The using covers the whole loop, so the file is complete and closed before the player opens it.
using (var file = File.Create (mp3))
	for (int i = 0; i < 10; i++) {
		file.Write (new byte [] { 0xFF, 0xFB, 0x90, 0x00 });
		// Each frame is 4 header bytes plus 413 zero bytes, 417 in all, which is 144 × 128000 /
		// 44100 rounded down: the length of an unpadded frame at the rates named above.
		file.Write (new byte [413]);
	}
var callback = new Mp3Callback ();
new MP3Player (callback).PlayAsync (mp3);
// PlayAsync returns at once; Wait gives false if neither PlayerStopped nor PlayerException has set
// Done within 10 s.
bool finished = callback.Done.Wait (TimeSpan.FromSeconds (10));
// The file is deleted before the timeout check, so it is removed even when the player hangs.
File.Delete (mp3);
if (!finished)
	throw new TimeoutException ("the MP3 player did not finish");

// The location hardware's part: hand one fix to the Java side of a .NET listener.
ILocationListener locationListener = new LocationPrinter ();
var fix = new Location ("gps") { Latitude = 48.8584, Longitude = 2.2945 };
IntPtr listenerClass = JNIEnv.FindClass ("com/google/android/gms/location/LocationListener");
// The call goes through JNI on the listener's handle instead of calling OnLocationChanged
// directly, so it enters from the Java side; the signature names one Location argument and a void
// return, and JValue (fix) passes the fix's handle.
JNIEnv.CallVoidMethod (locationListener.Handle, JNIEnv.GetMethodID (listenerClass, "onLocationChanged", "(Landroid/location/Location;)V"), new JValue (fix));

class SignIn : Java.Lang.Object, IDialogListener {
	/// <summary>
	/// The token and its lifetime are both read from the Bundle as strings.
	/// </summary>
	public void OnComplete (Bundle p0) => Console.WriteLine ($"signed in: token {p0.GetString ("access_token")}, expires in {p0.GetString ("expires")} s");
	public void OnCancel () => Console.WriteLine ("sign-in cancelled");
	public void OnDeezerError (DeezerError p0) => Console.WriteLine ("sign-in error: " + p0.Message);
	public void OnError (DialogError p0) => Console.WriteLine ("sign-in error: " + p0.Message);
	public void OnOAuthException (OAuthException p0) => Console.WriteLine ("sign-in error: " + p0.Message);
}

/// <summary>
/// No state listener is kept and no check is made, so the player is never told that the network
/// changed.
/// </summary>
class NetworkChecker : Java.Lang.Object, IA {
	public void CheckNetworkState (Context p0) { }
	public bool IsNetworkAvailable => true;
	public void SetNetworkStateListener (INetworkStateListener p0) { }
}

class PlayerListener : Java.Lang.Object, IOnPlayerStateChangeListener, IOnPlayerProgressListener {
	public void OnPlayerStateChange (PlayerState p0, long p1) => Console.WriteLine ($"player: {p0.Name ()} at {p1} ms");
	public void OnPlayerProgress (long p0) => Console.WriteLine ($"player: position {p0} ms");
}

class Mp3Callback : Java.Lang.Object, IPlayerCallback {
	/// <summary>
	/// Both the stopped and the exception callback set this, so either ending releases the wait;
	/// once set it stays set.
	/// </summary>
	public readonly ManualResetEventSlim Done = new ManualResetEventSlim ();
	public void PlayerStarted () => Console.WriteLine ("mp3: started");
	public void PlayerAudioTrackCreated (AudioTrack p0) => Console.WriteLine ("mp3: audio track created");
	public void PlayerPCMFeedBuffer (bool p0, int p1, int p2) => Console.WriteLine ($"mp3: playing {p0}, buffered {p1} of {p2} ms");
	public void PlayerMetadata (string p0, string p1) => Console.WriteLine ($"mp3: {p0} = {p1}");
	public void PlayerStopped (int p0) { Console.WriteLine ($"mp3: stopped, {p0}%"); Done.Set (); }
	public void PlayerException (Java.Lang.Throwable p0) { Console.WriteLine ("mp3: " + p0.Message); Done.Set (); }
}

class LocationPrinter : Java.Lang.Object, ILocationListener {
	public void OnLocationChanged (Location p0) => Console.WriteLine ($"location: {p0.Latitude}, {p0.Longitude}");
}
