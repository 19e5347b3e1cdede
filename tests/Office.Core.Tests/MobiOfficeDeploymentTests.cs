/*
 * Checks how MobiOfficeDeployment's static choosers and OfficeTagManagerContainerIdProvider treat
 * Microsoft_Store, Sideloading_MobiSystems and the unnamed value (DeploymentType)2, pairing a
 * named member with that out-of-range value in each test.
 */
using MobiSystems.Platform;
using OfficeSuite.TagManager.MsTagManager.Containers;
using Xunit;
using static MobiSystems.Constants.AppInfo.MsConnectAppInfoConstants;
using static Office.Core.MobiOfficeDeployment;

namespace Office.Core.Tests;

public class MobiOfficeDeploymentTests
{
    [Fact]
    public void OnlyMicrosoftStoreReportsTheStoreIdentity()
    {
        Assert.Equal(MicrosoftStoreMobiOffice, ChooseMsConnectAppInfo(DeploymentType.Microsoft_Store));
        // The cast yields a value with no named member, showing that such a value gets the
        // sideloading identity.
        Assert.Equal(SideloadingMobiOffice, ChooseMsConnectAppInfo((DeploymentType)2));
    }

    [Fact]
    public void AllButMicrosoftStoreReadPartnerFromRegistry()
    {
        Assert.False(ReadsPartnerFromRegistry(DeploymentType.Microsoft_Store));
        Assert.True(ReadsPartnerFromRegistry((DeploymentType)2));
    }

    [Fact]
    public void OnlySideloadingChecksSingleApp()
    {
        Assert.True(ChecksSideloadingSingleApp(DeploymentType.Sideloading_MobiSystems));
        // An unnamed value does not count as sideloading, so the check is tied to
        // Sideloading_MobiSystems alone.
        Assert.False(ChecksSideloadingSingleApp((DeploymentType)2));
    }

    [Theory]
    [InlineData(DeploymentType.Sideloading_MobiSystems, "MobiOffice-Windows-Sideloading")]
    [InlineData(DeploymentType.Microsoft_Store, "MobiOffice-Windows-MicrosoftStore")]
    [InlineData((DeploymentType)2, "OS-Windows-Wpf")]
    public void ContainerIdFollowsTheDeployment(DeploymentType deploymentType, string expectedContainerId)
    {
        // Typed as the interface, so this also confirms the class implements
        // ITagManagerContainerIdProvider.
        ITagManagerContainerIdProvider containerIdProvider = new OfficeTagManagerContainerIdProvider(deploymentType);
        Assert.Equal(expectedContainerId, containerIdProvider.GetContainerId());
    }
}
