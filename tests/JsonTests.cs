/*
 * Checks how Newtonsoft.Json writes the API's enums. BuildStatus and the BuildProgress dictionary
 * keys of a ProjectStatus must come out as names rather than numbers. A combination of
 * OutputTypeEnum flags must come out as one comma-separated string that reads back to the same
 * value.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Photomesh.API.Enums;
using Photomesh.API.Interfaces;
using Xunit;

namespace Photomesh.API.Tests
{
  public class JsonTests
  {
    [Fact]
    public void EnumsAreWrittenAsNames()
    {
      var status = new ProjectStatus
      {
        BuildStatus = BuildStateEnum.ReviewMode,
        BuildProgress = new Dictionary<StepEnum, StepPercentStatus> { { StepEnum.PointCloud, new StepPercentStatus() } },
      };

      var json = JsonConvert.SerializeObject(status);

      Assert.Contains("\"BuildStatus\":\"ReviewMode\"", json);
      Assert.Contains("\"PointCloud\":{", json);
    }

    [Fact]
    public void OutputFlagsStayDistinct()
    {
      var json = JsonConvert.SerializeObject(OutputTypeEnum.OBJ | OutputTypeEnum.DTM);

      // The text lists both names only if OBJ and DTM are separate bits; overlapping values would
      // print differently.
      Assert.Equal("\"OBJ, DTM\"", json);
      Assert.Equal(OutputTypeEnum.OBJ | OutputTypeEnum.DTM, JsonConvert.DeserializeObject<OutputTypeEnum>(json));
    }
  }
}
