// Stand-in for the map renderer, GoogleMap (com/google/android/gms/maps/GoogleMap) and its listener interfaces:
// it holds the markers, lines, polygons and ground overlays added to it so a caller can read them back, removes
// them again, keeps a camera, and raises its listeners when a caller stands in for a user's touch.
using System;
using System.Collections.Generic;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps {

	/// <summary>
	/// Keeps each added shape in a list and hands the lists back as snapshots. Removing a shape
	/// drops it from its list and clears its map field, and the Click methods check that field
	/// before they call a listener.
	/// </summary>
	[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/GoogleMap")]
	public sealed class GoogleMap : global::Java.Lang.Object {

		readonly List<Marker> markers = new List<Marker> ();
		readonly List<Polyline> polylines = new List<Polyline> ();
		readonly List<Polygon> polygons = new List<Polygon> ();
		readonly List<GroundOverlay> groundOverlays = new List<GroundOverlay> ();
		int nextMarker, nextPolyline, nextPolygon, nextGroundOverlay;

		IOnMarkerClickListener markerClickListener;
		IOnInfoWindowClickListener infoWindowClickListener;
		IOnCameraIdleListener cameraIdleListener;
		IOnPolylineClickListener polylineClickListener;
		IOnPolygonClickListener polygonClickListener;

		public GoogleMap ()
			: base ()
		{
			CameraPosition = new CameraPosition (new LatLng (0, 0), 2f, 0f, 0f);
		}

		/// <summary>
		/// These zoom limits are fixed here, while the real map's limits depend on the map type and
		/// the camera position.
		/// </summary>
		public float MinZoomLevel => 2f;

		public float MaxZoomLevel => 21f;

		public CameraPosition CameraPosition { get; private set; }

		// What is drawn now, in the order it was added (a snapshot: removing while walking it is safe).
		public IReadOnlyList<Marker> Markers => markers.ToArray ();
		public IReadOnlyList<Polyline> Polylines => polylines.ToArray ();
		public IReadOnlyList<Polygon> Polygons => polygons.ToArray ();
		public IReadOnlyList<GroundOverlay> GroundOverlays => groundOverlays.ToArray ();

		public Marker AddMarker (MarkerOptions options)
		{
			if (options == null)
				throw new ArgumentNullException (nameof (options));
			var marker = new Marker (this, "m" + nextMarker++, options);
			markers.Add (marker);
			return marker;
		}

		public Polyline AddPolyline (PolylineOptions options)
		{
			if (options == null)
				throw new ArgumentNullException (nameof (options));
			var polyline = new Polyline (this, "pl" + nextPolyline++, options);
			polylines.Add (polyline);
			return polyline;
		}

		public Polygon AddPolygon (PolygonOptions options)
		{
			if (options == null)
				throw new ArgumentNullException (nameof (options));
			var polygon = new Polygon (this, "pg" + nextPolygon++, options);
			polygons.Add (polygon);
			return polygon;
		}

		public GroundOverlay AddGroundOverlay (GroundOverlayOptions options)
		{
			if (options == null)
				throw new ArgumentNullException (nameof (options));
			if (options.Image == null)
				throw new global::Java.Lang.IllegalArgumentException ("Options doesn't specify an image");
			if (options.Bounds == null)
				throw new global::Java.Lang.IllegalArgumentException ("Options doesn't specify a position");
			var overlay = new GroundOverlay (this, "go" + nextGroundOverlay++, options);
			groundOverlays.Add (overlay);
			return overlay;
		}

		/// <summary>Takes every shape off the map.</summary>
		public void Clear ()
		{
			foreach (var m in markers)
				m.map = null;
			foreach (var p in polylines)
				p.map = null;
			foreach (var p in polygons)
				p.map = null;
			foreach (var g in groundOverlays)
				g.map = null;
			markers.Clear ();
			polylines.Clear ();
			polygons.Clear ();
			groundOverlays.Clear ();
		}

		internal void RemoveShape (Marker marker)
		{
			markers.Remove (marker);
			marker.map = null;
		}

		internal void RemoveShape (Polyline polyline)
		{
			polylines.Remove (polyline);
			polyline.map = null;
		}

		internal void RemoveShape (Polygon polygon)
		{
			polygons.Remove (polygon);
			polygon.map = null;
		}

		internal void RemoveShape (GroundOverlay overlay)
		{
			groundOverlays.Remove (overlay);
			overlay.map = null;
		}

		/// <summary>Moves the camera (the zoom is kept within MinZoomLevel..MaxZoomLevel), then raises camera-idle.</summary>
		public void MoveCamera (CameraUpdate update)
		{
			if (update == null)
				throw new ArgumentNullException (nameof (update));
			var old = CameraPosition;
			float zoom = Math.Clamp (update.Zoom, MinZoomLevel, MaxZoomLevel);
			CameraPosition = new CameraPosition (update.Target ?? old.Target, zoom, old.Tilt, old.Bearing);
			// The listener runs at once, inside this call, whereas the real map raises camera-idle
			// only after the camera has stopped moving.
			cameraIdleListener?.OnCameraIdle ();
		}

		public void SetOnMarkerClickListener (IOnMarkerClickListener listener)
		{
			markerClickListener = listener;
		}

		public void SetOnInfoWindowClickListener (IOnInfoWindowClickListener listener)
		{
			infoWindowClickListener = listener;
		}

		public void SetOnCameraIdleListener (IOnCameraIdleListener listener)
		{
			cameraIdleListener = listener;
		}

		public void SetOnPolylineClickListener (IOnPolylineClickListener listener)
		{
			polylineClickListener = listener;
		}

		public void SetOnPolygonClickListener (IOnPolygonClickListener listener)
		{
			polygonClickListener = listener;
		}

		// Stand-ins for a user's touch.

		/// <summary>Returns what the marker-click listener returns (true: it consumed the click), false when none is set.</summary>
		public bool ClickMarker (Marker marker)
		{
			CheckOnMap (marker != null && marker.map == this, "marker");
			// When no listener is set or it returns false, the real map centres the camera on the
			// marker and opens its info window, but this stub does nothing more.
			return markerClickListener != null && markerClickListener.OnMarkerClick (marker);
		}

		public void ClickInfoWindow (Marker marker)
		{
			CheckOnMap (marker != null && marker.map == this, "marker");
			infoWindowClickListener?.OnInfoWindowClick (marker);
		}

		/// <summary>Reaches the listener only when the line is clickable.</summary>
		public void ClickPolyline (Polyline polyline)
		{
			CheckOnMap (polyline != null && polyline.map == this, "polyline");
			if (polyline.Clickable)
				polylineClickListener?.OnPolylineClick (polyline);
		}

		/// <summary>Reaches the listener only when the polygon is clickable.</summary>
		public void ClickPolygon (Polygon polygon)
		{
			CheckOnMap (polygon != null && polygon.map == this, "polygon");
			if (polygon.Clickable)
				polygonClickListener?.OnPolygonClick (polygon);
		}

		static void CheckOnMap (bool onMap, string what)
		{
			if (!onMap)
				throw new InvalidOperationException ("The " + what + " is not on this map.");
		}

		[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/GoogleMap$OnMarkerClickListener")]
		public interface IOnMarkerClickListener : global::Android.Runtime.IJavaObject {
			bool OnMarkerClick (Marker marker);
		}

		[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener")]
		public interface IOnInfoWindowClickListener : global::Android.Runtime.IJavaObject {
			void OnInfoWindowClick (Marker marker);
		}

		[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/GoogleMap$OnCameraIdleListener")]
		public interface IOnCameraIdleListener : global::Android.Runtime.IJavaObject {
			void OnCameraIdle ();
		}

		[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/GoogleMap$OnPolylineClickListener")]
		public interface IOnPolylineClickListener : global::Android.Runtime.IJavaObject {
			void OnPolylineClick (Polyline polyline);
		}

		[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/GoogleMap$OnPolygonClickListener")]
		public interface IOnPolygonClickListener : global::Android.Runtime.IJavaObject {
			void OnPolygonClick (Polygon polygon);
		}
	}
}
