// Stand-in for the Java side of com/google/maps/android/data/Layer and Layer$OnFeatureClickListener: a layer
// holds its renderer and passes drawing, features and the map to it, and joins the marker, polyline and
// polygon click listeners of the map it is on to its OnFeatureClickListener.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace com.google.maps.android.data {

	[JavaClass ("com/google/maps/android/data/Layer")]
	public abstract partial class Layer {
		protected Renderer renderer;
		OnFeatureClickListener clickListener;

		[JavaClass ("com/google/maps/android/data/Layer$OnFeatureClickListener")]
		public interface OnFeatureClickListener {
			void onFeatureClick (Feature feature);
		}

		protected void storeRenderer (Renderer renderer) => this.renderer = renderer;

		public abstract void addLayerToMap ();
		protected void addGeoJsonToMap () => renderer.addLayerToMap ();
		protected void addKMLToMap () => renderer.addLayerToMap ();
		public void removeLayerFromMap () => renderer.removeLayerFromMap ();
		public bool isLayerOnMap () => renderer.isLayerOnMap ();
		public GoogleMap getMap () => renderer.getMap ();

		/// <summary>Moves the layer, and its click listener, to another map.</summary>
		public void setMap (GoogleMap map)
		{
			var listener = clickListener;
			if (listener != null)
				setOnFeatureClickListener (null);
			renderer.setMap (map);
			if (listener != null)
				setOnFeatureClickListener (listener);
		}

		public IEnumerable<Feature> getFeatures () => renderer.getFeatures ();
		public bool hasFeatures () => renderer.getFeatures ().Any ();
		protected void addFeature (Feature feature) => renderer.addFeature (feature);
		protected void removeFeature (Feature feature) => renderer.removeFeature (feature);
		public Feature getFeature (object mapObject) => renderer.getFeature (mapObject);
		public Feature getContainerFeature (object mapObject) => renderer.getContainerFeature (mapObject);

		/// <summary>Sets the one listener told of clicks on this layer's drawn shapes (null clears it), kept for the map it is given later.</summary>
		public void setOnFeatureClickListener (OnFeatureClickListener listener)
		{
			clickListener = listener;
			var map = getMap ();
			if (map == null)
				return;
			var relay = listener == null ? null : new ClickRelay (this, listener);
			map.SetOnMarkerClickListener (relay);
			map.SetOnPolylineClickListener (relay);
			map.SetOnPolygonClickListener (relay);
		}

		/// <summary>The map's click listener: finds the feature of the clicked shape and tells the layer's listener.</summary>
		sealed class ClickRelay : GoogleMap.IOnMarkerClickListener, GoogleMap.IOnPolylineClickListener, GoogleMap.IOnPolygonClickListener {
			readonly Layer layer;
			readonly OnFeatureClickListener listener;

			public ClickRelay (Layer layer, OnFeatureClickListener listener)
			{
				this.layer = layer;
				this.listener = listener;
			}

			public IntPtr Handle => Vm.HandleOf (this);
			public void Dispose () { }

			void Click (object shape)
			{
				var feature = layer.getFeature (shape) ?? layer.getContainerFeature (shape);
				if (feature != null)
					listener.onFeatureClick (feature);
			}

			public bool OnMarkerClick (Marker marker)
			{
				Click (marker);
				return false;
			}

			public void OnPolylineClick (Polyline polyline) => Click (polyline);
			public void OnPolygonClick (Polygon polygon) => Click (polygon);
		}
	}
}
