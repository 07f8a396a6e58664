/*
 * Event data carrying one ComponentFeature to handlers; it is stored as passed and may be null.
 */
using System;

namespace SolsaTia
{
    public class ComponentFeatureEvent : EventArgs
    {
        private ComponentFeature _feature;

        public ComponentFeatureEvent(ComponentFeature feature)
        {
            _feature = feature;
        }

        public ComponentFeature Feature {get { return _feature; } }
    }
}
