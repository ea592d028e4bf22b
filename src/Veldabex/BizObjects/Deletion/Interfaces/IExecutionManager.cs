/*
 * A generic deletion coordinator whose parameterless Execute returns a plain Result.
 */
using Veldabex.Core;

namespace Veldabex.BizObjects.Deletion.Interfaces
{
    public interface IExecutionManager<T>
    {
        Result Execute();
    }
}
