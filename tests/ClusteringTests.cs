/*
 * Exercises the clustering binding as a caller would. Items go into a ClusterManager, and the
 * algorithm runs when Cluster is called or when a camera-idle callback fires. The tests then read
 * markers back from the map and from the manager's cluster and item marker collections. Small
 * Java.Lang.Object subclasses play the caller's side: an item type, an algorithm that puts
 * everything in one cluster, a renderer that records cluster sizes and two click listeners. Each
 * test builds its own GoogleMap and manager, so no state carries between tests, and markers are
 * read only after a Cluster call or a camera move.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Runtime;
using Com.Google.Maps.Android;
using Com.Google.Maps.Android.Clustering;
using Com.Google.Maps.Android.Clustering.Algo;
using Com.Google.Maps.Android.Clustering.View;
using Xunit;

namespace GoogleMapsUtilityBinding.Tests {

	public class ClusteringTests {

		/// <summary>
		/// A minimal cluster item whose position is fixed at construction. Snippet is built from
		/// the position's string form, so a test can compare a drawn marker's snippet with the
		/// item's own.
		/// </summary>
		class Place : Java.Lang.Object, IClusterItem {
			public Place (double lat, double lng, string title) { Position = new LatLng (lat, lng); Title = title; }
			public LatLng Position { get; }
			public string Title { get; }
			public string Snippet => "at " + Position;
		}

		// A caller's algorithm: every item in one cluster, wherever it lies.
		class OneGroup : Java.Lang.Object, IAlgorithm {
			/// <summary>
			/// Keeps insertion order, and Items exposes this same list, so a test can check the
			/// exact sequence in which the manager handed items over.
			/// </summary>
			public readonly List<Java.Lang.Object> Added = new List<Java.Lang.Object> ();
			public ICollection Items => Added;
			public void AddItem (Java.Lang.Object p0) => Added.Add (p0);
			/// <summary>
			/// Each entry of the untyped collection is cast to Java.Lang.Object before it is
			/// appended.
			/// </summary>
			public void AddItems (ICollection p0) => Added.AddRange (p0.Cast<Java.Lang.Object> ());
			public void ClearItems () => Added.Clear ();
			/// <summary>
			/// List.Remove drops only the first matching entry and does nothing if there is no
			/// match.
			/// </summary>
			public void RemoveItem (Java.Lang.Object p0) => Added.Remove (p0);
			/// <summary>
			/// Ignores zoom and returns a single Group holding every added item. Cast&lt;Place&gt;
			/// throws if any non-Place item was added.
			/// </summary>
			public ICollection GetClusters (double zoom) => new [] { new Group (Added.Cast<Place> ().ToList ()) };
		}

		class Group : Java.Lang.Object, ICluster {
			readonly List<Place> items;
			public Group (List<Place> items) { this.items = items; }
			public ICollection Items => items;
			/// <summary>
			/// The cluster sits at its first item's position rather than at an average, so a Group
			/// must hold at least one item.
			/// </summary>
			public LatLng Position => items [0].Position;
			public int Size => items.Count;
		}

		// A caller's renderer: only records the cluster sizes it is handed.
		class SizeRecorder : Java.Lang.Object, IClusterRenderer {
			public readonly List<int> Sizes = new List<int> ();
			/// <summary>
			/// Each element is JavaCast to ICluster to read its Size. Sizes accumulate across calls
			/// and are never cleared.
			/// </summary>
			public void OnClustersChanged (ICollection p0) => Sizes.AddRange (p0.Cast<Java.Lang.Object> ().Select (c => c.JavaCast<ICluster> ().Size));
			public void OnAdd () { }
			public void OnRemove () { }
			public void SetAnimation (bool p0) { }
			public void SetOnClusterClickListener (ClusterManager.IOnClusterClickListener p0) { }
			public void SetOnClusterInfoWindowClickListener (ClusterManager.IOnClusterInfoWindowClickListener p0) { }
			public void SetOnClusterItemClickListener (ClusterManager.IOnClusterItemClickListener p0) { }
			public void SetOnClusterItemInfoWindowClickListener (ClusterManager.IOnClusterItemInfoWindowClickListener p0) { }
		}

		class ItemInfoWindowClicks : Java.Lang.Object, ClusterManager.IOnClusterItemInfoWindowClickListener {
			public readonly List<Java.Lang.Object> Items = new List<Java.Lang.Object> ();
			public void OnClusterItemInfoWindowClick (Java.Lang.Object p0) => Items.Add (p0);
		}

		class MarkerClicks : Java.Lang.Object, GoogleMap.IOnMarkerClickListener {
			public readonly List<Marker> Markers = new List<Marker> ();
			/// <summary>
			/// Returning true reports the click as consumed under the map's marker-click contract.
			/// </summary>
			public bool OnMarkerClick (Marker marker) { Markers.Add (marker); return true; }
		}

		/// <summary>
		/// Takes a snapshot array of a collection's current markers, so later redraws do not change
		/// what a test already holds.
		/// </summary>
		static Marker[] MarkersOf (MarkerManager.Collection c) => c.Markers.Cast<Marker> ().ToArray ();

		[Fact]
		public void ItemsAreClusteredAtTheZoomAndRedrawnOnCameraIdle ()
		{
			var map = new GoogleMap ();
			var cm = new ClusterManager (new Context (), map);
			// Registers the manager as the camera-idle listener, so the MoveCamera below
			// reclusters without an explicit Cluster call.
			map.SetOnCameraIdleListener (cm);
			var a = new Place (10, 10, "a");
			var d = new Place (-40, 100, "d");
			cm.AddItem (a);
			cm.AddItems (new [] { new Place (10.01, 10.01, "b"), new Place (10.02, 10, "c"), d });
			cm.Cluster ();

			// a, b and c lie within 0.02 degrees of each other and form one cluster. d is far away
			// and stays a lone item, so the map shows 2 markers.
			Assert.Equal (2, map.Markers.Count);
			var cluster = Assert.Single (MarkersOf (cm.ClusterMarkerCollection));
			Assert.Equal ("3", cluster.Title);
			// The expected 10.01 equals the mean of the latitudes 10, 10.01 and 10.02, compared to
			// 6 decimal places.
			Assert.Equal (10.01, cluster.Position.Latitude, 6);
			Assert.Equal ("d", Assert.Single (MarkersOf (cm.MarkerCollection)).Title);

			// At zoom 16 the three close items no longer join, so the cluster collection empties
			// and every item gets its own marker.
			map.MoveCamera (CameraUpdateFactory.ZoomTo (16));
			Assert.Empty (MarkersOf (cm.ClusterMarkerCollection));
			// Titles are sorted before comparing because the test does not assert marker order.
			Assert.Equal (new [] { "a", "b", "c", "d" }, map.Markers.Select (m => m.Title).OrderBy (t => t));
			Assert.Equal (d.Snippet, map.Markers.Single (m => m.Title == "d").Snippet);

			// Cluster is run after each change so the markers read next reflect the new item set.
			cm.RemoveItem (d);
			cm.Cluster ();
			Assert.Equal (new [] { "a", "b", "c" }, map.Markers.Select (m => m.Title).OrderBy (t => t));
			cm.ClearItems ();
			cm.Cluster ();
			Assert.Empty (map.Markers);
		}

		[Fact]
		public void CallersAlgorithmAndRendererAreTheOnesUsed ()
		{
			var map = new GoogleMap ();
			var cm = new ClusterManager (new Context (), map);
			var a = new Place (0, 0, "a");
			var b = new Place (60, 120, "b");
			cm.AddItem (a);
			// The default algorithm holds the very object that was added, not a copy.
			Assert.Same (a, cm.Algorithm.Items.Cast<object> ().Single ());
			Assert.NotNull (cm.Renderer);

			var algorithm = new OneGroup ();
			// a was added before the swap, yet the next assertion finds it in the new algorithm
			// ahead of b, so existing items move into the replacement.
			cm.Algorithm = algorithm;
			cm.AddItem (b);
			cm.Cluster ();
			Assert.Same (algorithm, cm.Algorithm);
			Assert.Equal (new Java.Lang.Object [] { a, b }, algorithm.Added);
			// OneGroup ignores distance, so a at (0,0) and b at (60,120) become one cluster titled
			// "2".
			Assert.Equal ("2", Assert.Single (map.Markers).Title);

			var renderer = new SizeRecorder ();
			// The swap removes the markers the old renderer drew and hands the current clusters to
			// the new renderer, which records one cluster of size 2.
			cm.Renderer = renderer;
			Assert.Same (renderer, cm.Renderer);
			Assert.Empty (map.Markers);
			Assert.Equal (new [] { 2 }, renderer.Sizes);
		}

		[Fact]
		public void ClicksOnClusterAndItemMarkersReachTheCaller ()
		{
			var map = new GoogleMap ();
			var cm = new ClusterManager (new Context (), map);
			// The manager must be the map's marker and info-window click listener, or map clicks
			// never reach its events.
			map.SetOnMarkerClickListener (cm);
			map.SetOnInfoWindowClickListener (cm);
			var a = new Place (0, 0, "a");
			// a and b are 0.001 degrees apart and cluster together, while c stays a separate item
			// marker.
			var b = new Place (0.001, 0, "b");
			var c = new Place (45, 90, "c");
			cm.AddItems (new [] { a, b, c });
			cm.Cluster ();
			ICluster clicked = null, infoCluster = null;
			Java.Lang.Object item = null;
			// ClickMarker returns the handled flag. Setting it to false here makes the cluster
			// click return false, while the item handler leaves the flag alone and its click
			// returns true.
			cm.ClusterClick += (s, e) => { clicked = e.P0; e.Handled = false; };
			cm.ClusterItemClick += (s, e) => item = e.P0;
			cm.ClusterInfoWindowClick += (s, e) => infoCluster = e.P0;
			var infoItems = new ItemInfoWindowClicks ();
			// Item info-window clicks are observed through a listener object rather than an event.
			cm.SetOnClusterItemInfoWindowClickListener (infoItems);
			var clusterMarker = Assert.Single (MarkersOf (cm.ClusterMarkerCollection));
			var itemMarker = Assert.Single (MarkersOf (cm.MarkerCollection));

			Assert.False (map.ClickMarker (clusterMarker));
			Assert.Equal (2, clicked.Size);
			// Cluster items are compared as sets because their order is not asserted.
			Assert.Equal (new HashSet<object> { a, b }, clicked.Items.Cast<object> ().ToHashSet ());
			Assert.Null (item);
			Assert.True (map.ClickMarker (itemMarker));
			Assert.Same (c, item);

			map.ClickInfoWindow (clusterMarker);
			map.ClickInfoWindow (itemMarker);
			Assert.Equal (2, infoCluster.Size);
			Assert.Same (c, Assert.Single (infoItems.Items));
		}

		[Fact]
		public void MarkerManagerRoutesClicksToTheCollectionThatDrewTheMarker ()
		{
			var map = new GoogleMap ();
			var mm = new MarkerManager (map);
			// The map's marker clicks go to the MarkerManager, which passes each click to the
			// collection that owns the marker.
			map.SetOnMarkerClickListener (mm);
			var mine = mm.NewCollection ("mine");
			var clicks = new MarkerClicks ();
			mine.SetOnMarkerClickListener (clicks);
			var own = mine.AddMarker (new MarkerOptions ().SetPosition (new LatLng (50, 50)).SetTitle ("own"));
			// The cluster manager is built on the same MarkerManager, so its collections sit
			// beside "mine" and share one click route.
			var cm = new ClusterManager (new Context (), map, mm);
			Java.Lang.Object item = null;
			cm.ClusterItemClick += (s, e) => item = e.P0;
			var a = new Place (-20, -20, "a");
			cm.AddItem (a);
			cm.Cluster ();
			Assert.Same (mm, cm.MarkerManager);
			Assert.Same (mine, mm.GetCollection ("mine"));
			// The map holds the caller's "own" marker plus the single item marker for a.
			Assert.Equal (2, map.Markers.Count);

			Assert.True (map.ClickMarker (own));
			Assert.Same (own, Assert.Single (clicks.Markers));
			// A click on the caller's marker reaches only the "mine" listener and not the cluster
			// item event.
			Assert.Null (item);
			Assert.True (map.ClickMarker (Assert.Single (MarkersOf (cm.MarkerCollection))));
			Assert.Same (a, item);
			Assert.Single (clicks.Markers);

			// Remove returns true for a marker the manager knows and takes it off the map, leaving
			// only a's marker.
			Assert.True (mm.Remove (own));
			Assert.Equal ("a", Assert.Single (map.Markers).Title);
		}

		[Fact]
		public void ItemsAtOnePlaceJoinAndItemsFarApartStaySeparateAtAnyZoom ()
		{
			var map = new GoogleMap ();
			var cm = new ClusterManager (new Context (), map);
			map.SetOnCameraIdleListener (cm);
			// a and b share exact coordinates, while "far" is on another continent.
			cm.AddItems (new [] { new Place (30, 30, "a"), new Place (30, 30, "b"), new Place (-30, -150, "far") });
			// At both the widest and the closest zoom tried, the identical pair stays one cluster
			// of 2 and "far" stays a single item.
			foreach (var zoom in new [] { 2f, 21f }) {
				map.MoveCamera (CameraUpdateFactory.ZoomTo (zoom));
				Assert.Equal ("2", Assert.Single (MarkersOf (cm.ClusterMarkerCollection)).Title);
				Assert.Equal ("far", Assert.Single (MarkersOf (cm.MarkerCollection)).Title);
			}
		}

		[Fact]
		public void RemovingAnItemThatWasNeverAddedChangesNothing ()
		{
			var map = new GoogleMap ();
			var cm = new ClusterManager (new Context (), map);
			cm.AddItem (new Place (1, 1, "a"));
			// "stranger" has a's coordinates but is a different object. Removing it leaves a in
			// place, as the marker check below shows.
			cm.RemoveItem (new Place (1, 1, "stranger"));
			cm.Cluster ();
			Assert.Equal ("a", Assert.Single (map.Markers).Title);
		}
	}
}
