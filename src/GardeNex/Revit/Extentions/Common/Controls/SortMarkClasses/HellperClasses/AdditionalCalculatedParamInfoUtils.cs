/*
 * Builds three special parameter entries, each identified by a fixed GUID string and given a
 * translated caption, and adds string extension checks that recognise those GUIDs. Callers can
 * place the entries in parameter lists and later use the checks to tell them apart from ordinary
 * parameters.
 */
using GardeNex.BimCore.Enums;
using GardeNex.BimCore.Models.Parameters;
using GardeNex.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace GardeNex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

public static class AdditionalCalculatedParamInfoUtils
{
    /// <summary>
    /// These GUID strings identify the special entries, and the Is methods below compare against
    /// them.
    /// </summary>
    public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
    public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
    public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

    public static ParamInfo ConstructByConfigurationParamInfo()
    {
        // GetText receives a translation key and a fallback caption in angle brackets.
        return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
    }

    public static ParamInfo ConstructCreateSharedParamParamInfo()
    {
        return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
    }

    public static ParamInfo ConstructSortMarkNumberParameterData()
    {
        // This is the only entry marked as calculated, read-only and integer-typed.
        return new ParamInfo
        {
            Uid = CalculatedSortMarkParamGuid,
            Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
            Source = ParameterSource.Calculated,
            ParamStorageType = StorageType.Integer,
            IsReadOnly = true
        };
    }

    public static bool IsByConfigParam(this string uid)
    {
        // String == is ordinal and case-sensitive, so a lowercase GUID or null returns false.
        return uid == ByConfigParamGuid;
    }
    public static bool IsCreateSharedParamGuid(this string uid)
    {
        return uid == CreateSharedParamGuid;
    }
    public static bool IsCalculatedSortMarkParamGuid(this string uid)
    {
        return uid == CalculatedSortMarkParamGuid;
    }
}
