/*
 * A static per-version table of view options, where each option pairs a ParameterId with an
 * untyped value and is grouped under a System.Version.
 */
using System;
using System.Collections.Generic;

namespace SolsaTia
{
    public class ViewOptions
    {
        public ParameterId ParameterId { get; private set; }
        public object Options { get; private set; }

        public ViewOptions(ParameterId paramId, object options)
        {
            ParameterId = paramId;
            Options = options;
        }
    }

    public class VersionData
    {
        public List<ViewOptions> Data { get; private set; }
        public Version Version { get; private set; }

        public VersionData(Version version)
        {
            Version = version;
            Data = new List<ViewOptions>();
        }
    }

    public static class VersionContext
    {
        /// <summary>
        /// A public, mutable static list whose single entry ties version 1.4 to the TAB_REGIONAL
        /// label key.
        /// </summary>
        public static List<VersionData> Versions = new List<VersionData>
        {
            new VersionData(new Version(1,4))
            {
                // This collection initializer adds to the list the constructor created instead of
                // assigning a new one, so the private setter does not block it.
                Data = 
                {
                    new ViewOptions(ParameterId.TAB_REGIONAL,"LABEL_TAB_REGIONAL"), 
                }
            },
        };
    }
}
