/*
 * Checks Point2D's text form and its casts to and from System.Drawing points.
 */
using System.Drawing;
using System.Globalization;
using System.Threading;
using Photomesh.API.Interfaces;
using Xunit;

namespace Photomesh.API.Tests
{
  public class Point2DTests
  {
    [Fact]
    public void TextFormAndConversions()
    {
      var culture = Thread.CurrentThread.CurrentCulture;
      // The invariant culture fixes the decimal separator to '.', and finally restores the
      // thread's culture for later tests.
      Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
      try
      {
        Assert.Equal("(1.5,-2)", new Point2D(1.5, -2).ToString());
      }
      finally
      {
        Thread.CurrentThread.CurrentCulture = culture;
      }

      // (2.5, 3.5) becomes (2, 4), so the cast rounds halves to even; truncation would give (2,
      // 3).
      Assert.Equal(new Point(2, 4), (Point)new Point2D(2.5, 3.5));
      Assert.Equal(new PointF(1.25f, -0.5f), (PointF)new Point2D(1.25, -0.5));

      var back = (Point2D)new Point(7, -8);
      Assert.Equal(7, back.X);
      Assert.Equal(-8, back.Y);
    }
  }
}
