// Stand-in for the maker's MobiSystems.Constants.AppInfo library, which can't be had here.
namespace MobiSystems.Constants.AppInfo;

public sealed record MsConnectAppInfo(string Name);

public static class MsConnectAppInfoConstants
{
    public static readonly MsConnectAppInfo SideloadingMobiOffice = new("MobiOffice Sideloading");
    public static readonly MsConnectAppInfo MicrosoftStoreMobiOffice = new("MobiOffice Microsoft Store");
}
