// Stand-in for the Java library play-services-location (com.google.android.gms.location), which
// can't be had here: the one Java interface that the binding reaches.
namespace com.google.android.gms.location {
	public interface LocationListener {
		void onLocationChanged (global::android.location.Location location);
	}
}
