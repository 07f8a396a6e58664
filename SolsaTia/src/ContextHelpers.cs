/*
 * Extension over a sequence of ParameterContext that walks every item and checks its
 * ParameterType, accepting Default, Endianess and Event.
 */
using System;
using System.Collections.Generic;

namespace SolsaTia
{
    public static class ContextHelpers
    {
        public static IEnumerable<Parameter> Finalize<T>(this T source) where T:IEnumerable<ParameterContext>
        {
            List<Parameter> ret = new List<Parameter>();

            foreach(var item in source)
            {
                switch(item.ParameterType)
                {
                    case ParameterType.Default: break;
                    case ParameterType.Endianess: break;
                    case ParameterType.Event: break;
                    default:
                        // Any other ParameterType value stops the walk with
                        // ArgumentOutOfRangeException, so the caller gets no result for that
                        // sequence.
                        throw new ArgumentOutOfRangeException();
                }
            }

            return ret;
        }
    }
}
