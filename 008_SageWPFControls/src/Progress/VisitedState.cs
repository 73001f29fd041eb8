/*
 * Step states: not yet visited, currently active, or visited.
 */
namespace Sage.WPF.Controls.Progress
{
    public enum VisitedState
    {
        NotVisited,
        Active,
        Visited
    }
}
