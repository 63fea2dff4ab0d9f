/*
 * Declares the managed view of the Java DataPolygon interface, which extends IGeometry and exposes
 * boundary coordinates through read-only properties mapped to Java getters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Android.Gms.Maps.Model;

namespace Com.Google.Maps.Android.Data
{
	[global::Android.Runtime.Register ("com/google/maps/android/data/DataPolygon", "", "Com.Google.Maps.Android.Data.IDataPolygonInvoker")]
	[global::Java.Interop.JavaTypeParameters (new[] {"T"})]
    public interface IDataPolygon : IGeometry, IJavaObject, IDisposable
	{

		// A list of coordinate lists, one per inner boundary; the Java getter returns
		// java.util.List, which surfaces here as nested ILists.
		IList<IList<LatLng>> InnerBoundaryCoordinates {
			[global::Android.Runtime.Register ("getInnerBoundaryCoordinates", "()Ljava/util/List;", "GetGetInnerBoundaryCoordinatesHandler:Com.Google.Maps.Android.Data.IDataPolygonInvoker, GoogleMapsUtilityBinding")]
			get;
		}

		// A single list of LatLng points, also returned as a java.util.List by the Java getter.
		IList<LatLng> OuterBoundaryCoordinates {
			[global::Android.Runtime.Register ("getOuterBoundaryCoordinates", "()Ljava/util/List;", "GetGetOuterBoundaryCoordinatesHandler:Com.Google.Maps.Android.Data.IDataPolygonInvoker, GoogleMapsUtilityBinding")]
			get;
		}
	}
}
