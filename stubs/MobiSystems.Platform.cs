// Stand-in for the maker's MobiSystems.Platform library, which can't be had here.
namespace MobiSystems.Platform;

public enum DeploymentType
{
    Sideloading_MobiSystems,
    Microsoft_Store
}
