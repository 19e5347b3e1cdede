using MobiSystems.Constants.AppInfo;
using MobiSystems.Platform;
using OfficeSuite.TagManager.MsTagManager.Containers;

namespace Office.Core;

/// <summary>
/// Maps each supported MobiOffice deployment to its front-end behaviors.
/// </summary>
public static class MobiOfficeDeployment
{
    /// <summary>Which branded MS Connect identity a deployment reports to the backend.</summary>
    public static MsConnectAppInfo ChooseMsConnectAppInfo(DeploymentType deploymentType) =>
        deploymentType != DeploymentType.Microsoft_Store
            ? MsConnectAppInfoConstants.SideloadingMobiOffice
            : MsConnectAppInfoConstants.MicrosoftStoreMobiOffice;

    /// <summary>
    /// Whether the deployment user-settings path should pull the partner identifier from the
    /// Windows registry. Microsoft Store versions don't need this; all other deployments do.
    /// </summary>
    public static bool ReadsPartnerFromRegistry(DeploymentType deploymentType) =>
        deploymentType != DeploymentType.Microsoft_Store;

    /// <summary>
    /// Whether the startup flow runs the sideloading single-app check.
    /// Only the sideloading deployment does.
    /// </summary>
    public static bool ChecksSideloadingSingleApp(DeploymentType deploymentType) =>
        deploymentType == DeploymentType.Sideloading_MobiSystems;
}

/// <summary>
/// Provides one hardcoded TagManager container id per deployment type.
/// </summary>
public sealed class OfficeTagManagerContainerIdProvider : ITagManagerContainerIdProvider
{
    /// <summary>
    /// Set once in the constructor, so an instance always returns the same container id.
    /// </summary>
    private readonly DeploymentType deploymentType;

    /// <summary>
    /// The value is not validated here; anything unrecognised simply gets the default id.
    /// </summary>
    public OfficeTagManagerContainerIdProvider(DeploymentType deploymentType)
    {
        this.deploymentType = deploymentType;
    }

    /// <summary>
    /// Any deployment other than the two named ones, including an undefined enum value, falls
    /// through to the generic WPF id instead of throwing, so the result is never null.
    /// </summary>
    public string GetContainerId() => deploymentType switch
    {
        DeploymentType.Sideloading_MobiSystems => "MobiOffice-Windows-Sideloading",
        DeploymentType.Microsoft_Store => "MobiOffice-Windows-MicrosoftStore",
        _ => "OS-Windows-Wpf"
    };
}
