/*
 * Prints, for each command-line argument, its deployment type's app info name, two flags and tag
 * manager container id.
 */
#:project src/Visual.Windows.MobiOffice/code/Office.Core
using MobiSystems.Platform;
using Office.Core;
using static Office.Core.MobiOfficeDeployment;

foreach (var argument in args)
{
    // Enum.Parse is case-sensitive here and throws on an unknown name.
    var deploymentType = Enum.Parse<DeploymentType>(argument);
    Console.WriteLine($"{deploymentType}: {ChooseMsConnectAppInfo(deploymentType).Name}, {ReadsPartnerFromRegistry(deploymentType)}, "
        + $"{ChecksSideloadingSingleApp(deploymentType)}, {new OfficeTagManagerContainerIdProvider(deploymentType).GetContainerId()}");
}
