/*
 * Serializable status snapshot returned by GetStatus and passed to OnStatusReportDelegate:
 * version, build state, paths, build name, per-step progress and fuser limits.
 */
using Photomesh.API.Enums;
using System;
using System.Collections.Generic;


namespace Photomesh.API.Interfaces
{
  [Serializable]
  public class ProjectStatus
  {
    public Version PhotomeshVersion { get; set; }
    public BuildStateEnum BuildStatus { get; set; }
    public string ProjectPath { get; set; }
    public string BuildName { get; set; }
    /// <summary>
    /// Same StepEnum-keyed shape that OnProgressPercentDelegate delivers.
    /// </summary>
    public Dictionary<StepEnum, StepPercentStatus> BuildProgress { get; set; }
    public string WorkingFolder { get; set; }
    /// <summary>
    /// Mirror the limits set through IBuild.
    /// </summary>
    public int MaxAWSFusers { get; set; }
    public int MaxPoolFusers { get; set; }
    public string AWSBuildConfigurationName { get; set; }
    
  }
}
