// Stand-in for the Java side of com/google/maps/android/clustering/view: the ClusterRenderer interface and the
// default renderer, which draws a cluster of two or more items as one marker titled with its size (in the
// manager's cluster-marker collection) and a lone item as its own marker (in the item-marker collection), and
// turns clicks on those markers into the manager's cluster and item click events.
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace com.google.maps.android.clustering.view {

	[JavaClass ("com/google/maps/android/clustering/view/ClusterRenderer")]
	public interface ClusterRenderer {
		void onAdd ();
		void onRemove ();
		void onClustersChanged (ISet<Cluster> clusters);
		void setAnimation (bool animate);
		void setOnClusterClickListener (ClusterManager.OnClusterClickListener l);
		void setOnClusterInfoWindowClickListener (ClusterManager.OnClusterInfoWindowClickListener l);
		void setOnClusterItemClickListener (ClusterManager.OnClusterItemClickListener l);
		void setOnClusterItemInfoWindowClickListener (ClusterManager.OnClusterItemInfoWindowClickListener l);
	}

	[JavaClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer")]
	public class DefaultClusterRenderer : global::Java.Lang.Object, ClusterRenderer, GoogleMap.IOnMarkerClickListener, GoogleMap.IOnInfoWindowClickListener {
		readonly ClusterManager manager;
		readonly Dictionary<Marker, Cluster> clusterOf = new Dictionary<Marker, Cluster> ();
		readonly Dictionary<Marker, ClusterItem> itemOf = new Dictionary<Marker, ClusterItem> ();
		ClusterManager.OnClusterClickListener clusterClick;
		ClusterManager.OnClusterInfoWindowClickListener clusterInfoWindowClick;
		ClusterManager.OnClusterItemClickListener itemClick;
		ClusterManager.OnClusterItemInfoWindowClickListener itemInfoWindowClick;

		public DefaultClusterRenderer (Context context, GoogleMap map, ClusterManager manager)
		{
			this.manager = manager;
		}

		public void onAdd () => Listen (this);

		public void onRemove () => Listen (null);

		/// <summary>Makes the renderer (or nothing) the click listener of both of the manager's collections.</summary>
		void Listen (DefaultClusterRenderer listener)
		{
			foreach (var c in new [] { manager.getMarkerCollection (), manager.getClusterMarkerCollection () }) {
				c.setOnMarkerClickListener (listener);
				c.setOnInfoWindowClickListener (listener);
			}
		}

		/// <summary>Replaces the markers drawn for the last clusters with markers for these.</summary>
		public void onClustersChanged (ISet<Cluster> clusters)
		{
			manager.getMarkerCollection ().clear ();
			manager.getClusterMarkerCollection ().clear ();
			clusterOf.Clear ();
			itemOf.Clear ();
			foreach (var c in clusters) {
				if (c.getSize () > 1) {
					var options = new MarkerOptions ().SetPosition (c.getPosition ()).SetTitle (c.getSize ().ToString ())
						.SetIcon (BitmapDescriptorFactory.DefaultMarker (BitmapDescriptorFactory.HueAzure));
					clusterOf [manager.getClusterMarkerCollection ().addMarker (options)] = c;
					continue;
				}
				foreach (var item in c.getItems ()) {
					var options = new MarkerOptions ().SetPosition (item.getPosition ()).SetTitle (item.getTitle ()).SetSnippet (item.getSnippet ());
					itemOf [manager.getMarkerCollection ().addMarker (options)] = item;
				}
			}
		}

		public void setAnimation (bool animate) { }   // the map stand-in does not animate

		public void setOnClusterClickListener (ClusterManager.OnClusterClickListener l) => clusterClick = l;
		public void setOnClusterInfoWindowClickListener (ClusterManager.OnClusterInfoWindowClickListener l) => clusterInfoWindowClick = l;
		public void setOnClusterItemClickListener (ClusterManager.OnClusterItemClickListener l) => itemClick = l;
		public void setOnClusterItemInfoWindowClickListener (ClusterManager.OnClusterItemInfoWindowClickListener l) => itemInfoWindowClick = l;

		public bool OnMarkerClick (Marker marker)
		{
			if (clusterOf.TryGetValue (marker, out var c))
				return clusterClick != null && clusterClick.onClusterClick (c);
			return itemOf.TryGetValue (marker, out var item) && itemClick != null && itemClick.onClusterItemClick (item);
		}

		public void OnInfoWindowClick (Marker marker)
		{
			if (clusterOf.TryGetValue (marker, out var c))
				clusterInfoWindowClick?.onClusterInfoWindowClick (c);
			else if (itemOf.TryGetValue (marker, out var item))
				itemInfoWindowClick?.onClusterItemInfoWindowClick (item);
		}
	}
}
