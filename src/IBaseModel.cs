/*
 * Declares a model contract: comparison against any object, plus reporting a Type.
 */
using System;

namespace Ixtelin.Synapse3.Model
{
    public interface IBaseModel
    {
        bool Compare(object obj);

        Type GetObjectType();
    }
}
