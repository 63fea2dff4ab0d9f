using System;
using Com.Google.Maps.Android.Clustering;

namespace Com.Google.Maps.Android.Clustering
{

	/// <summary>
	/// Each clustered map item implements this. The JNI signatures must match the Java getters
	/// exactly, since methods are resolved by name and signature.
	/// </summary>
	[global::Android.Runtime.Register("com/google/maps/android/clustering/ClusterItem", "", "Com.Google.Maps.Android.Clustering.IClusterItemInvoker")]
	public interface IClusterItem : global::Android.Runtime.IJavaObject, IDisposable
	{
		global::Android.Gms.Maps.Model.LatLng Position {
			[global::Android.Runtime.Register ("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetPositionHandler:Com.Google.Maps.Android.Clustering.IClusterItemInvoker, GoogleMapsUtilityBinding")]
			get;
		}

		string Snippet {
			[global::Android.Runtime.Register ("getSnippet", "()Ljava/lang/String;", "GetGetSnippetHandler:Com.Google.Maps.Android.Clustering.IClusterItemInvoker, GoogleMapsUtilityBinding")]
			get;
		}

		string Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Com.Google.Maps.Android.Clustering.IClusterItemInvoker, GoogleMapsUtilityBinding")]
			get;
		}
	}
}
