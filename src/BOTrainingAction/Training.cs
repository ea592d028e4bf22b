namespace BOTrainingAction
{
    /// <summary>
    /// A training.
    /// </summary>
    public class Training
    {
    }

    /// <summary>
    /// An action on a training.
    /// </summary>
    public enum ActionType
    {
    }
}
