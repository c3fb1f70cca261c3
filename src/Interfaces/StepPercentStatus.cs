/*
 * Serializable per-step progress, split into success, error, retry and in-process percentages.
 */
using System;

namespace Photomesh.API.Interfaces
{
  [Serializable]
  public class StepPercentStatus
  {
    public float PercentOfSuccess { get; set; }
    public float PercentOfErrors { get; set; }
    public float PercentOfRetries { get; set; }
    public float PercentOfInProcess { get; set; }
  }
}
