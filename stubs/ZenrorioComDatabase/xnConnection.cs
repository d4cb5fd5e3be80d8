// Stand-in for the maker's ZenrorioComDatabase COM library, which can't be had here:
// only the xnConnection interface that _cptTimeSurveyDets.Initialize takes, with no members.
namespace ZenrorioComDatabase
{
    public interface xnConnection
    {
    }
}
