// Stand-in for the missing framework: the holders of result codes that the files name. "Invalid value" is
// 28011, "child just created" 30, "not effective" 2029, add/update/delete failures 2031/2032/2033, as the
// files' literals give them; each "invalid record" or "required" code is a failure code of its own.
namespace Welririx.Core
{
    public enum ResultCode : long { COMPONENT_NULL = 30, INVALID_VALUE = 28011, INTERNAL_PROPTERYSET_INVALID = 28011 }

    public enum ResultValue : long
    {
        RECORD_INSTANTIATED_FROM_SET = 30, VALIDATE_COMPONENT_NOT_EFFECTIVE_PROPERTY = 2029, VALIDATE_COMPONENT_REQUIRE_PROPERTY = 2039,
        VALIDATE_COMPONENT_INVALID_PROPERTY_INVALID = 2040, VALIDATE_COMPONENT_INVALID_PROPERTY_NOTAVALIDDATATYPE = 28011
    }

    public enum CoreMessages : long { Component_DataNotExist = 30, Component_ErrorNotEffective = 2029, Component_ErrorInvalidValue = 28011 }

    public enum DefaultComponentResults : long { COMP_E_ADDFAIL = 2031, COMP_E_UPDFAIL = 2032, COMP_E_DELFAIL = 2033, COMP_E_INVALIDVALUE = 28011 }

    public static class Codes
    {
        public const long Component_NotFoundInDB = 30;
        public const long Component_ErrorNotEffective = 2029;
        public const long Generic_InvalidParameterValue = 28011;
    }

    public static class ResultCodes
    {
        public const long DBT_COMPONENT_NOT_LOADED = 30;
        public const long COMPONENT_NOT_EFFECTIVE = 2029;
        public const long COMPONENT_INVALID_VALUE = 28011;
        public const long StockAreaAssetInvalidRecord = 1215001;
        public const long StockAreaAssetTypeInvalidRecord = 1215002;
        public const long StockAreaBudgetInvalidRecord = 1215003;
        public const long StockAreaDeliveryContactInvalidRecord = 1215004;
        public const long StockAreaStockAreaAdministratorInvalidRecord = 1215005;
        public const long StockAreaSupplyingStockAreaInvalidRecord = 1215006;
        public const long StockAreaCSTMETHODIsRequired = 1215007;
        public const long StockAreaSTKAREAIsRequired = 1215008;
        public const long StockAreaSTKAREAKEYIsRequired = 1215009;
    }

    public static class OperationsMessages
    {
        public const long Key_2033 = 2033;
        public const long Key_28011 = 28011;
        public const long Key_1078999 = 1078999;
    }

    public static class ExceptionKeys
    {
        public const long ComponentErrorInvalidValue = 28011;
    }

    /// <summary>Severities named through constants.</summary>
    public static class ResultTypeConstants
    {
        public const ResultSeverity Error = ResultSeverity.Error;
        public const ResultSeverity SchemaError = ResultSeverity.Error;
    }
}

namespace Welririx
{
    public static class MessageConstants
    {
        public const long ST_498_COMPONENT_ERROR_INVALID_VALUE = 28011;
    }
}

namespace Welririx.Core.Components
{
    public static class ComponentConstants
    {
        public const long Component_ComponentInvalidValue = 28011;
    }
}
