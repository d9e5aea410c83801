/*
 * Builds the starting list of batch numbering configurations: one predefined entry with a fixed
 * name and identifier, handed out through the generic factory's Construct method.
 */
using System.Collections.Generic;
using ValtaLia.Repository.Data.Factory.Interfaces;
using ValtaLia.Revit.SortMark.BuisnessLogic.BatchNumbering.Persistance;

namespace ValtaLia.Revit.SortMark.BuisnessLogic.BatchNumbering;

public class DefaultBatchNumberingConfigFactory : IFactory<List<ElementsBatchNumeringConfiguration>>
{
    public List<ElementsBatchNumeringConfiguration> Construct()
    {           
        var defaultNumberingConfig = new ElementsBatchNumeringConfiguration
        {
            ConfigurationName = "Default Configuration",
            GUID = "27A687BC-B53A-4C46-90A1-1F8E62C91077",
            IsPedefinedConfig = true
        };

        // Each call builds a new one-element list, so changes made by one caller do not reach
        // another.
        return [defaultNumberingConfig];
    }
}
