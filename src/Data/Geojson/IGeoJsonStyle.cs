/*
 * Declares the managed view of the Java GeoJsonStyle interface. Each member's Register attribute
 * gives the Java method name, its JNI signature and the handler on IGeoJsonStyleInvoker.
 */
using System;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data.Geojson
{
	[global::Android.Runtime.Register ("com/google/maps/android/data/geojson/GeoJsonStyle", "", "Com.Google.Maps.Android.Data.Geojson.IGeoJsonStyleInvoker")]
    public interface IGeoJsonStyle : IJavaObject, IDisposable
	{
		/// <summary>
		/// The signature "()[Ljava/lang/String;" returns a Java String array, which surfaces here
		/// as string[].
		/// </summary>
		[global::Android.Runtime.Register ("getGeometryType", "()[Ljava/lang/String;", "GetGetGeometryTypeHandler:Com.Google.Maps.Android.Data.Geojson.IGeoJsonStyleInvoker, GoogleMapsUtilityBinding")]
		string[] GetGeometryType ();

		/// <summary>
		/// Visible maps to two Java methods, isVisible for get and setVisible for set, each
		/// registered separately.
		/// </summary>
		bool Visible {
			[global::Android.Runtime.Register ("isVisible", "()Z", "GetIsVisibleHandler:Com.Google.Maps.Android.Data.Geojson.IGeoJsonStyleInvoker, GoogleMapsUtilityBinding")]
			get;
			[global::Android.Runtime.Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Google.Maps.Android.Data.Geojson.IGeoJsonStyleInvoker, GoogleMapsUtilityBinding")]
			set;
		}

	}
}
