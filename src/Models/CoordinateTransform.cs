namespace BRAVANIA.Motion.Models;

/// <summary>
/// Coordinate transformation defined by translation, rotation and scale.
/// </summary>
public sealed record CoordinateTransform(
    IReadOnlyList<double> Translation,
    IReadOnlyList<double> Rotation,
    double Scale = 1.0)
{
    /// <summary>Identity transform for a given dimension.</summary>
    public static CoordinateTransform Identity(int dimension) =>
        new(new double[dimension], Array.Empty<double>(), 1.0);

    /// <summary>Dimensionality of the transform derived from the translation vector.</summary>
    public int Dimension => Translation.Count;
}
