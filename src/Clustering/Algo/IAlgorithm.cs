using System;
using Com.Google.Maps.Android.Clustering.Algo;
using Com.Google.Maps.Android.Clustering;

namespace Com.Google.Maps.Android.Clustering.Algo
{

	/// <summary>
	/// Binds the Java clustering algorithm. T is erased, so items pass as Java.Lang.Object and
	/// collections stay untyped.
	/// </summary>
	[global::Android.Runtime.Register("com/google/maps/android/clustering/algo/Algorithm", "", "Com.Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
	public interface IAlgorithm : global::Android.Runtime.IJavaObject, IDisposable
	{
		global::System.Collections.ICollection Items {
			[global::Android.Runtime.Register ("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler:Com.Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtilityBinding")]
			get;
		}

		// The Java signature expects a ClusterItem, so pass objects that implement IClusterItem.
		[global::Android.Runtime.Register ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler:Com.Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtilityBinding")]
		void AddItem (global::Java.Lang.Object p0);

		[global::Android.Runtime.Register ("addItems", "(Ljava/util/Collection;)V", "GetAddItems_Ljava_util_Collection_Handler:Com.Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtilityBinding")]
		void AddItems (global::System.Collections.ICollection p0);

		[global::Android.Runtime.Register ("clearItems", "()V", "GetClearItemsHandler:Com.Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtilityBinding")]
		void ClearItems ();

		// Java returns a Set here, surfaced as an untyped ICollection of clusters.
		[global::Android.Runtime.Register ("getClusters", "(D)Ljava/util/Set;", "GetGetClusters_DHandler:Com.Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtilityBinding")]
		global::System.Collections.ICollection GetClusters (double p0);

		// Takes the same kind of object as AddItem. The Java side again requires a ClusterItem.
		[global::Android.Runtime.Register ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler:Com.Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtilityBinding")]
		void RemoveItem (global::Java.Lang.Object p0);
	}
}
