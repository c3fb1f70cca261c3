/*
 * Reads each DBJob member's DisplayName attribute by reflection and checks the step labels: fixed
 * texts for some markers, and two markers that must share one label.
 */
using System.ComponentModel;
using System.Reflection;
using Photomesh.API.Interfaces;
using Xunit;

namespace Photomesh.API.Tests
{
  public class DBJobTests
  {
    static string Label(DBJob job)
    {
      // GetField needs a single named member; an undefined value gives a null field and so a
      // NullReferenceException.
      return typeof(DBJob).GetField(job.ToString()).GetCustomAttribute<DisplayNameAttribute>().DisplayName;
    }

    [Fact]
    public void StepLabelsComeFromTheResourcesOrFallBackToTheKey()
    {
      Assert.Equal("Model", Label(DBJob.MARKER_CREATE_MESH_MODEL));
      Assert.Equal("Ortho and DSM", Label(DBJob.MARKER_ORTHO_GENERATE_IMAGE));
      Assert.Equal(Label(DBJob.MARKER_PROJECT_IMAGE_PROCESSING), Label(DBJob.MARKER_MATCH_EXECUTE2_TASK));
      Assert.Equal("Recalculate Aerotriangulation", Label(DBJob.MARKER_REBUNDLE));
    }
  }
}
