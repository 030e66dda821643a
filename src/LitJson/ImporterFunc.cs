/*
 * Declares untyped and generic delegates that turn one input value into another.
 */
using System;

namespace LitJson
{
    internal delegate Object ImporterFunc (Object input);

    public delegate TValue ImporterFunc<TJson, TValue> (TJson input);
}
