using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Maps.Android.Clustering.View
{
	/// <summary>
	/// Renders clusters.
	/// This class provides methods to plug into a ClusterManager in order to render and animate clusters on a map.
	/// </summary>
	[global::Android.Runtime.Register("com/google/maps/android/clustering/view/ClusterRenderer", "", "Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker")]
	[global::Java.Interop.JavaTypeParameters(new[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
    public interface IClusterRenderer : IJavaObject, IDisposable
	{
		// methods

		[global::Android.Runtime.Register("onAdd", "()V", "GetOnAddHandler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtilityBinding")]
		void OnAdd();

		// The Java signature takes a java.util.Set, so the non-generic ICollection is what crosses
		// the bridge; element order should not be relied on.
		[global::Android.Runtime.Register("onClustersChanged", "(Ljava/util/Set;)V", "GetOnClustersChanged_Ljava_util_Set_Handler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtilityBinding")]
		void OnClustersChanged(ICollection p0);

		// Counterpart to OnAdd; the Register name and JNI signature must match the Java method
		// exactly or the runtime cannot bind the call.
		[global::Android.Runtime.Register("onRemove", "()V", "GetOnRemoveHandler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtilityBinding")]
		void OnRemove();

		// Maps to the Java boolean parameter, signature (Z)V; the value toggles animation when
		// clusters change.
		[global::Android.Runtime.Register("setAnimation", "(Z)V", "GetSetAnimation_ZHandler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtilityBinding")]
		void SetAnimation(bool p0);

		// Each listener setter names the nested Java interface type in its JNI signature, so
		// renaming a ClusterManager listener here breaks the binding.
		[global::Android.Runtime.Register("setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V", "GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtilityBinding")]
		void SetOnClusterClickListener(ClusterManager.IOnClusterClickListener p0);

		// Same pattern as the cluster click listener, but for the info window of a whole cluster.
		[global::Android.Runtime.Register("setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V", "GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtilityBinding")]
		void SetOnClusterInfoWindowClickListener(ClusterManager.IOnClusterInfoWindowClickListener p0);

		// Targets single items rather than clusters; the signature uses the $ form for the nested
		// Java interface.
		[global::Android.Runtime.Register("setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V", "GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtilityBinding")]
		void SetOnClusterItemClickListener(ClusterManager.IOnClusterItemClickListener p0);

		[global::Android.Runtime.Register("setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V", "GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtilityBinding")]
		void SetOnClusterItemInfoWindowClickListener(ClusterManager.IOnClusterItemInfoWindowClickListener p0);

	}
}
