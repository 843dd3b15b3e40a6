using Android.Runtime;

namespace Com.Ellevio.Aacdecoder {
}
