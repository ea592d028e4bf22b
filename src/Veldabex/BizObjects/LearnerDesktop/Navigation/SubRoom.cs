namespace Veldabex.BizObjects.LearnerDesktop.Navigation
{
    /// <summary>
    /// A sub room of the learner desktop.
    /// </summary>
    public class SubRoom
    {
    }
}
