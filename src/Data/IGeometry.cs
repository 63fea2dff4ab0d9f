using System;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data
{
	/// <summary>
	/// A Geometry is an object that consists of one or more coordinate pairs. It can be one of several types, such as point, linestring or polygon.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/maps/android/data/Geometry", "", "Com.Google.Maps.Android.Data.IGeometryInvoker")]
	[global::Java.Interop.JavaTypeParameters (new[] {"T"})]
    public interface IGeometry : IJavaObject, IDisposable
	{
		// Returned as a single Java string, unlike IGeoJsonStyle, whose getter of the same name
		// returns a string array.
		string GeometryType {
			[global::Android.Runtime.Register ("getGeometryType", "()Ljava/lang/String;", "GetGetGeometryTypeHandler:Com.Google.Maps.Android.Data.IGeometryInvoker, GoogleMapsUtilityBinding")]
			get;
		}
	}
}
