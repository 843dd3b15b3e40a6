// Stand-in for the Java library com.ellevio.aacdecoder, which can't be had here: the player for
// ADTS AAC and MP3 streams alike. Decoding and audio output are plain stand-ins (see AACPlayer).
namespace com.ellevio.aacdecoder {
	public class MultiPlayer : AACPlayer {
		public MultiPlayer () { }
		public MultiPlayer (PlayerCallback playerCallback) : base (playerCallback) { }
		public MultiPlayer (PlayerCallback playerCallback, int audioBufferCapacityMs, int decodeBufferCapacityMs)
			: base (playerCallback, audioBufferCapacityMs, decodeBufferCapacityMs) { }

		internal override bool readsAdts => true;
		internal override bool readsMp3 => true;
	}
}
