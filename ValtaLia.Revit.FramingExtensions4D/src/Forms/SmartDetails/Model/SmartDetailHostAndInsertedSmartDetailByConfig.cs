/*
 * Pairs a host with the group of smart details inserted into it by configuration, so they can be
 * passed around together. It holds no logic of its own.
 */
namespace ValtaLia.Revit.FramingExtensions4D.Forms.SmartDetails.Model;

public class SmartDetailHostAndInsertedSmartDetailByConfig
{
    public SmartDetailHost SmartDetailHost;
    public InsertedSmartDetailsByConfig InsertedSmartDetailsByConfig;

    public SmartDetailHostAndInsertedSmartDetailByConfig(SmartDetailHost smartDetailHost, InsertedSmartDetailsByConfig insertedSmartDetailsByConfig)
    {
        SmartDetailHost = smartDetailHost;
        InsertedSmartDetailsByConfig = insertedSmartDetailsByConfig;
    }
}
