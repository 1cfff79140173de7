/*
 * Stores a latitude/longitude pair in degrees and measures the great-circle distance between two
 * pairs with the haversine formula on a sphere of radius 6371 km. The kilometre result is then
 * multiplied by the factor that a UnitOfLength carries; Kilometers, with factor 1.0, is the only
 * unit, so results stay in kilometres.
 */
using System;

namespace ZendeFen.Mikro.Utility;

/// <summary>Enlem/boylam (derece) çifti.</summary>
public class Coordinates
{
    public double Latitude { get; }
    public double Longitude { get; }

    public Coordinates(double latitude, double longitude)
    {
        Latitude = latitude;
        Longitude = longitude;
    }
}

/// <summary>Mesafe birimi; kilometreden çevirme katsayısını taşır.</summary>
public class UnitOfLength
{
    public static readonly UnitOfLength Kilometers = new UnitOfLength(1.0);

    private readonly double _kilometredenKatsayi;

    /// <summary>
    /// The constructor is private, so the static instances are the only units callers can pass.
    /// </summary>
    private UnitOfLength(double kilometredenKatsayi) => _kilometredenKatsayi = kilometredenKatsayi;

    public double ConvertFromKilometers(double km) => km * _kilometredenKatsayi;
}

public static class CoordinatesDistanceExtensions
{
    private const double DunyaYaricapiKm = 6371.0;

    /// <summary>İki nokta arasındaki büyük daire (haversine) mesafesi, istenen birimde.</summary>
    public static double DistanceTo(this Coordinates baseCoordinates, Coordinates targetCoordinates, UnitOfLength unitOfLength)
    {
        double lat1 = Radyan(baseCoordinates.Latitude), lat2 = Radyan(targetCoordinates.Latitude);
        double dLat = lat2 - lat1;
        double dLon = Radyan(targetCoordinates.Longitude - baseCoordinates.Longitude);
        double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                 + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
        // c is the central angle in radians. For two equator points one degree of longitude apart,
        // a is about 7.6e-5, c about 0.01745, and the distance about 111.2 km.
        double c = 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        return unitOfLength.ConvertFromKilometers(DunyaYaricapiKm * c);
    }

    private static double Radyan(double derece) => derece * Math.PI / 180.0;
}
