using System;
using Com.Google.Maps.Android.Clustering;
using Com.Google.Maps.Android.Clustering.Algo;

namespace Com.Google.Maps.Android.Clustering
{
	/// <summary>
	/// Binds the Java Cluster interface. Java objects handed to .NET are wrapped by the invoker
	/// type named here.
	/// </summary>
	[global::Android.Runtime.Register("com/google/maps/android/clustering/Cluster", "", "Com.Google.Maps.Android.Clustering.IClusterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
	public interface ICluster : global::Android.Runtime.IJavaObject, IDisposable
	{
		// Java generics are erased, so items come back untyped and need casting to the concrete
		// item type.
		global::System.Collections.ICollection Items {
			[global::Android.Runtime.Register ("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler:Com.Google.Maps.Android.Clustering.IClusterInvoker, GoogleMapsUtilityBinding")]
			get;
		}

		global::Android.Gms.Maps.Model.LatLng Position {
			[global::Android.Runtime.Register ("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetPositionHandler:Com.Google.Maps.Android.Clustering.IClusterInvoker, GoogleMapsUtilityBinding")]
			get;
		}

		int Size {
			[global::Android.Runtime.Register ("getSize", "()I", "GetGetSizeHandler:Com.Google.Maps.Android.Clustering.IClusterInvoker, GoogleMapsUtilityBinding")]
			get;
		}
	}
}
