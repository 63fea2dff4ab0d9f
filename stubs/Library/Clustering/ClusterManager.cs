// Stand-in for the Java side of com/google/maps/android/clustering: ClusterItem, Cluster, the ClusterManager
// and its four click-listener interfaces. The manager keeps its items in an Algorithm, asks it for the clusters
// at the map's zoom and hands them to its ClusterRenderer; the map's marker clicks reach it through its
// MarkerManager.
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Runtime;
using System.Collections.Generic;
using com.google.maps.android.clustering.algo;
using com.google.maps.android.clustering.view;

namespace com.google.maps.android.clustering {

	/// <summary>
	/// Holds the current Algorithm, the current renderer and two marker collections from one
	/// MarkerManager; swapping the algorithm moves the items into the new one, and swapping the
	/// renderer clears both collections and hands it the stored click listeners, each swap then
	/// re-clustering. The listener setters keep each listener so a later renderer swap can reapply
	/// it.
	/// </summary>
	[JavaClass ("com/google/maps/android/clustering/ClusterItem")]
	public interface ClusterItem {
		LatLng getPosition ();
		string getTitle ();
		string getSnippet ();
	}

	[JavaClass ("com/google/maps/android/clustering/Cluster")]
	public interface Cluster {
		LatLng getPosition ();
		ICollection<ClusterItem> getItems ();
		int getSize ();
	}

	[JavaClass ("com/google/maps/android/clustering/ClusterManager")]
	public class ClusterManager : global::Java.Lang.Object, GoogleMap.IOnCameraIdleListener, GoogleMap.IOnMarkerClickListener, GoogleMap.IOnInfoWindowClickListener {
		readonly GoogleMap map;
		readonly MarkerManager markerManager;
		readonly MarkerManager.Collection markers, clusterMarkers;
		Algorithm algorithm = new DistanceBasedAlgorithm ();
		ClusterRenderer renderer;
		OnClusterClickListener clusterClick;
		OnClusterInfoWindowClickListener clusterInfoWindowClick;
		OnClusterItemClickListener itemClick;
		OnClusterItemInfoWindowClickListener itemInfoWindowClick;

		public ClusterManager (Context context, GoogleMap map) : this (context, map, new MarkerManager (map)) { }

		public ClusterManager (Context context, GoogleMap map, MarkerManager markerManager)
		{
			this.map = map;
			this.markerManager = markerManager;
			clusterMarkers = markerManager.newCollection ();
			markers = markerManager.newCollection ();
			renderer = new DefaultClusterRenderer (context, map, this);
			renderer.onAdd ();
		}

		public MarkerManager.Collection getMarkerCollection () => markers;
		public MarkerManager.Collection getClusterMarkerCollection () => clusterMarkers;
		public MarkerManager getMarkerManager () => markerManager;

		public Algorithm getAlgorithm () => algorithm;

		public void setAlgorithm (Algorithm a)
		{
			a.addItems (algorithm.getItems ());
			algorithm.clearItems ();
			algorithm = a;
			cluster ();
		}

		public ClusterRenderer getRenderer () => renderer;

		public void setRenderer (ClusterRenderer r)
		{
			renderer.setOnClusterClickListener (null);
			renderer.setOnClusterInfoWindowClickListener (null);
			renderer.setOnClusterItemClickListener (null);
			renderer.setOnClusterItemInfoWindowClickListener (null);
			renderer.onRemove ();
			markers.clear ();
			clusterMarkers.clear ();
			renderer = r;
			r.onAdd ();
			r.setOnClusterClickListener (clusterClick);
			r.setOnClusterInfoWindowClickListener (clusterInfoWindowClick);
			r.setOnClusterItemClickListener (itemClick);
			r.setOnClusterItemInfoWindowClickListener (itemInfoWindowClick);
			cluster ();
		}

		public void setAnimation (bool animate) => renderer.setAnimation (animate);

		public void addItem (ClusterItem item) => algorithm.addItem (item);
		public void addItems (ICollection<ClusterItem> items) => algorithm.addItems (items);
		public void removeItem (ClusterItem item) => algorithm.removeItem (item);
		public void clearItems () => algorithm.clearItems ();

		/// <summary>Clusters the items at the camera's zoom and hands the clusters to the renderer.</summary>
		public void cluster () => renderer.onClustersChanged (algorithm.getClusters (map.CameraPosition.Zoom));

		/// <summary>
		/// Re-clusters synchronously on the caller's thread at every camera idle, where the
		/// library's ClusterManager clusters on a background task.
		/// </summary>
		public void OnCameraIdle () => cluster ();
		public bool OnMarkerClick (Marker marker) => markerManager.OnMarkerClick (marker);
		public void OnInfoWindowClick (Marker marker) => markerManager.OnInfoWindowClick (marker);

		public void setOnClusterClickListener (OnClusterClickListener l) => renderer.setOnClusterClickListener (clusterClick = l);
		public void setOnClusterInfoWindowClickListener (OnClusterInfoWindowClickListener l) => renderer.setOnClusterInfoWindowClickListener (clusterInfoWindowClick = l);
		public void setOnClusterItemClickListener (OnClusterItemClickListener l) => renderer.setOnClusterItemClickListener (itemClick = l);
		public void setOnClusterItemInfoWindowClickListener (OnClusterItemInfoWindowClickListener l) => renderer.setOnClusterItemInfoWindowClickListener (itemInfoWindowClick = l);

		[JavaClass ("com/google/maps/android/clustering/ClusterManager$OnClusterClickListener")]
		public interface OnClusterClickListener {
			bool onClusterClick (Cluster cluster);
		}

		[JavaClass ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener")]
		public interface OnClusterInfoWindowClickListener {
			void onClusterInfoWindowClick (Cluster cluster);
		}

		[JavaClass ("com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener")]
		public interface OnClusterItemClickListener {
			bool onClusterItemClick (ClusterItem item);
		}

		[JavaClass ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener")]
		public interface OnClusterItemInfoWindowClickListener {
			void onClusterItemInfoWindowClick (ClusterItem item);
		}
	}
}
