// Stand-in for the Java side of the java.* and android.* classes that the bindings reach: C# types
// named as the Java ones, run by the in-process VM in VM.cs. Java exceptions are C# exceptions.
using System;
using System.Collections.Generic;

namespace java.lang {
	public class Throwable : System.Exception {
		public Throwable () { }
		public Throwable (string message) : base (message) { }
		/// <summary>
		/// Without a message, this gives System.Exception's default text, unlike Java, where
		/// getMessage returns null and toString gives the class name alone.
		/// </summary>
		public virtual string getMessage () => Message;
		public override string ToString () => GetType ().FullName + (Message == null ? "" : ": " + Message);
	}

	public class Exception : Throwable {
		public Exception () { }
		public Exception (string message) : base (message) { }
	}

	public class RuntimeException : Exception {
		public RuntimeException (string message) : base (message) { }
	}

	public class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (string message) : base (message) { }
	}

	public class IllegalStateException : RuntimeException {
		public IllegalStateException (string message) : base (message) { }
	}

	public abstract class Enum {
		readonly string enumName;

		protected Enum (string name)
		{
			enumName = name;
		}

		public string name () => enumName;

		// What a Java enum's generated valueOf does: the constant of that name, else IllegalArgumentException.
		protected static T ValueOf<T> (T[] values, string name) where T : Enum
		{
			if (name == null)
				throw new NullPointerException ("Name is null");
			foreach (var value in values)
				if (value.enumName == name)
					return value;
			throw new IllegalArgumentException ("No enum constant " + typeof (T).FullName + "." + name);
		}
	}

	public class NullPointerException : RuntimeException {
		public NullPointerException (string message) : base (message) { }
	}
}

namespace java.io {
	public class IOException : java.lang.Exception {
		public IOException (string message) : base (message) { }
	}

	public class FileNotFoundException : IOException {
		public FileNotFoundException (string message) : base (message) { }
	}
}

namespace java.net {
	public class MalformedURLException : java.io.IOException {
		public MalformedURLException (string message) : base (message) { }
	}
}

namespace android.content {
	public class Context {
	}
}

namespace android.app {
	public class Activity : android.content.Context {
	}

	public class Application : android.content.Context {
	}
}

namespace android.os {
	public sealed class Bundle {
		readonly Dictionary<string, string> values = new Dictionary<string, string> ();

		/// <summary>
		/// A null key throws ArgumentNullException here, unlike Android's Bundle, which accepts
		/// null keys.
		/// </summary>
		public void putString (string key, string value) => values [key] = value;
		public string getString (string key) => values.TryGetValue (key, out var value) ? value : null;
	}
}

namespace android.media {
	// The device's audio output: a track that plays nothing.
	public class AudioTrack {
	}
}

namespace android.location {
	public class Location {
		double latitude, longitude;

		/// <summary>
		/// The provider is dropped here, unlike Android's Location, which keeps it for getProvider.
		/// </summary>
		public Location (string provider) { }

		public double getLatitude () => latitude;
		public void setLatitude (double value) => latitude = value;
		public double getLongitude () => longitude;
		public void setLongitude (double value) => longitude = value;
	}
}
