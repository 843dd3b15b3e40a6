// Stand-in for the Java library com.ellevio.aacdecoder, which can't be had here: the MP3 player.
// Decoding and audio output are plain stand-ins (see AACPlayer).
namespace com.ellevio.aacdecoder {
	public class MP3Player : AACPlayer {
		public MP3Player () { }
		public MP3Player (PlayerCallback playerCallback) : base (playerCallback) { }
		public MP3Player (PlayerCallback playerCallback, int audioBufferCapacityMs, int decodeBufferCapacityMs)
			: base (playerCallback, audioBufferCapacityMs, decodeBufferCapacityMs) { }

		internal override bool readsAdts => false;
		internal override bool readsMp3 => true;
	}
}
