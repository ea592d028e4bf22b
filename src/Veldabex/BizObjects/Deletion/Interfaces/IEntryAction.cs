/*
 * A generic deletion step whose parameterless Execute returns a Result wrapping a list of T.
 */
using System.Collections.Generic;
using Veldabex.Core;

namespace Veldabex.BizObjects.Deletion.Interfaces
{
    public interface IEntryAction<T>
    {
        Result<List<T>> Execute();
    }
}
