/*
 * CNC command enum that declares no members.
 */
namespace ValtaLia.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public enum CncCommand
    {
    }
}
