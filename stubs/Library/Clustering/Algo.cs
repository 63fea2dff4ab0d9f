// Stand-in for the Java side of com/google/maps/android/clustering/algo: the Algorithm interface, and the
// default algorithm, which groups the items that lie within a fixed distance on the screen at the zoom asked
// for (positions projected as on a Mercator map of 256 * 2^zoom pixels), each group a cluster at its items'
// mean position.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace com.google.maps.android.clustering.algo {

	[JavaClass ("com/google/maps/android/clustering/algo/Algorithm")]
	public interface Algorithm {
		void addItem (ClusterItem item);
		void addItems (ICollection<ClusterItem> items);
		void clearItems ();
		void removeItem (ClusterItem item);
		ISet<Cluster> getClusters (double zoom);
		ICollection<ClusterItem> getItems ();
	}

	[JavaClass ("com/google/maps/android/clustering/algo/DistanceBasedAlgorithm")]
	public class DistanceBasedAlgorithm : Algorithm {
		const double MaxDistance = 100;   // pixels on the screen
		readonly List<ClusterItem> items = new List<ClusterItem> ();

		public void addItem (ClusterItem item)
		{
			if (!items.Contains (item))
				items.Add (item);
		}

		public void addItems (ICollection<ClusterItem> items)
		{
			foreach (var i in items)
				addItem (i);
		}

		public void clearItems () => items.Clear ();

		public void removeItem (ClusterItem item) => items.Remove (item);

		public ICollection<ClusterItem> getItems () => new List<ClusterItem> (items);

		public ISet<Cluster> getClusters (double zoom)
		{
			double size = 256 * Math.Pow (2, zoom);
			var points = items.Select (i => {
				var at = i.getPosition ();
				return (item: i, at, x: X (at) * size, y: Y (at) * size);
			}).ToList ();
			var taken = new HashSet<ClusterItem> ();
			var clusters = new HashSet<Cluster> ();
			foreach (var p in points) {
				if (taken.Contains (p.item))
					continue;
				var near = points.Where (q => !taken.Contains (q.item) && Math.Abs (q.x - p.x) <= MaxDistance && Math.Abs (q.y - p.y) <= MaxDistance).ToList ();
				taken.UnionWith (near.Select (q => q.item));
				clusters.Add (new ItemCluster (new LatLng (near.Average (q => q.at.Latitude), near.Average (q => q.at.Longitude)), near.Select (q => q.item).ToList ()));
			}
			return clusters;
		}

		static double X (LatLng p) => p.Longitude / 360 + 0.5;

		static double Y (LatLng p)
		{
			double s = Math.Sin (p.Latitude * Math.PI / 180);
			return 0.5 - Math.Log ((1 + s) / (1 - s)) / (4 * Math.PI);
		}
	}

	[JavaClass ("com/google/maps/android/clustering/algo/ItemCluster")]
	public class ItemCluster : Cluster {
		readonly LatLng position;
		readonly List<ClusterItem> items;

		public ItemCluster (LatLng position, List<ClusterItem> items)
		{
			this.position = position;
			this.items = items;
		}

		public LatLng getPosition () => position;
		public ICollection<ClusterItem> getItems () => new List<ClusterItem> (items);
		public int getSize () => items.Count;
	}
}
