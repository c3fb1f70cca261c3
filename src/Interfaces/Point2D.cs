/*
 * Mutable double-precision point with explicit conversions to and from System.Drawing points.
 */
using System;
using System.Drawing;

namespace Photomesh.API.Interfaces
{
  public class Point2D
  {
    public double X { get; set; }
    public double Y { get; set; }

    public Point2D()
    {

    }

    public Point2D(double x, double y)
    {
      X = x;
      Y = y;
    }

    public override string ToString()
    {
      // Formats with the current culture, e.g. (1.5, 2) gives "(1.5,2)".
      return "(" + this.X.ToString() + "," + this.Y.ToString() + ")";
    }

    /// <summary>
    /// Narrowing to float can lose precision on large or finely detailed values.
    /// </summary>
    public static explicit operator PointF(Point2D point2D) => new PointF((float)point2D.X, (float)point2D.Y);
    /// <summary>
    /// Math.Round uses banker's rounding, so 2.5 becomes 2 and 3.5 becomes 4.
    /// </summary>
    public static explicit operator Point(Point2D point2D) => new Point((int)Math.Round(point2D.X), (int)Math.Round(point2D.Y));
    /// <summary>
    /// Integer coordinates convert to double exactly.
    /// </summary>
    public static explicit operator Point2D(Point point) => new Point2D(point.X, point.Y);
  }
}
