namespace Veldabex.BizObjects.TrainingActions
{
    /// <summary>
    /// The training data of a training action.
    /// </summary>
    public class TrainingActionContextData
    {
    }
}
