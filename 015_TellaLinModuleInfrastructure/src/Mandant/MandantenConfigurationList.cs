/*
 * Wraps a list of tenant configurations for serialization; the list starts empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace TellaLin.Module.Infrastructure.Mandant
{
    [Serializable]
    public class MandantenConfigurationList
    {
        public MandantenConfigurationList()
        {
            Configurations = new List<MandantenConfiguration>();
        }

        public List<MandantenConfiguration> Configurations { get; set; }
    }
}
