/*
 * Declares no members; it only inherits ConnectionBase's static connection members.
 */
using Business.SysConfigTableAdapters;
using static DataEntity.SysConfig;

namespace BusinessLogicLayer
{
    public class InitializeSystemBLL:ConnectionBase
    {
    }
}
