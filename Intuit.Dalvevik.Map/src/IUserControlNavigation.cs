namespace Intuit.Dalvevik.Map
{
    /// <summary>
    /// What a hosted view learns from the navigation that shows it.
    /// </summary>
    public interface IUserControlNavigation
    {
        string LiveCommunityTag { get; }
    }
}
