namespace ConceptComTimeSurvey
{
    using System.Runtime.InteropServices;

    public enum xn_eTimeSurveyProductionSheets
    {
    }

    public enum xn_eWriteAndCheckRollBacks
    {
        eRollBackOnError
    }

    public enum xn_eTimeSurveyModes
    {
        eSurveyModeProduction
    }

    [ComImport, Guid("1C17186F-5111-4515-AAB0-909D36FA2D73")]
    public interface cptTimeSurveyErrs : _cptTimeSurveyErrs
    {
    }

    [ComImport, Guid("8557D166-18FC-4AE7-AE14-2F0C7C8C6E83")]
    public interface cptTimeSurveyObj : _cptTimeSurveyObj
    {
    }

    [ComImport, Guid("04175F69-2D46-4215-8FBB-6DEC9ADF7F32")]
    public interface cptTimeSurveyDets : _cptTimeSurveyDets
    {
    }

    [ComEventInterface(typeof(__cptTimeSurveyQty), typeof(__cptTimeSurveyQty_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __cptTimeSurveyQty_Event
    {
        event __cptTimeSurveyQty_ChangeRilRightEventHandler ChangeRilRight;
    }
}
