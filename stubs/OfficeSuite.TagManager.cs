// Stand-in for the maker's OfficeSuite.TagManager library, which can't be had here.
namespace OfficeSuite.TagManager.MsTagManager.Containers;

public interface ITagManagerContainerIdProvider
{
    string GetContainerId();
}
