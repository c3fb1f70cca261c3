/*
 * Settings for distributing a build: paired getters and setters for the pool and AWS fuser limits,
 * AWS startup and configuration inputs, and read-only flags.
 */
using System.Security.Permissions;

namespace Photomesh.API.Interfaces
{
  public interface IBuild
  {
    int GetMaxPoolFusers();
    void SetMaxPoolFusers(int maxPoolFusers);
    int GetMaxAWSFusers();
    void SetMaxAWSFusers(int maxAWSFusers);
    /// <summary>
    /// Returned as object, the same shape OnBuildFusersDelegate passes.
    /// </summary>
    object Fusers();
    void AWSFuserStartupScript(string txtScript);
    void AWSBuildConfigurationName(string buildConfigurationName);
    void AWSBuildConfigurationJsonPath(string buildConfigurationJson);
    bool GetUseAWS();
    bool GetUsePool();
    string GetPoolFolder();
  }
}
