// Stand-in for OpenIAB's SearchStrategy.
namespace OnePF
{
    public enum SearchStrategy
    {
        INSTALLER_THEN_BEST_FIT
    }
}
