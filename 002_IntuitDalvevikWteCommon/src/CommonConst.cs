namespace Intuit.Dalvevik.Wte.Common
{
    /// <summary>
    /// Shared telemetry event names and property keys, plus fixed literals compared as strings.
    /// </summary>
    public static class CommonConst
    {
        /// <summary>
        /// TTWin App GuidConst
        /// </summary>
        public const string TTWin_App_GuidConst = "0870DEFD-0CD2-4C26-AF47-CC9EE6E2662A";       

        /// <summary>
        /// Used with the DNSQuery event keys below.
        /// </summary>
        public const string IntuitRootDomain = "www.intuit.com";
        public const string DNSQueryEventDomain = "DNSQuery.Domain";
        public const string DNSQueryEventReturnValue = "DNSQuery.ErrorCode";
        public const string DNSQueryEvent = "DNSQueryEvent";
        public const string UniqueIDGenerationEvent = "UniqueIDGenerationEvent";
        // Specifies the Unique ID generated for the PC
        public const string UniqueSystemID = "USID.UniqueSystemID";
        // Specifies the error code for the errors, encountered wile generating Unique ID
        public const string USIDErrorCode = "USID.ErrorCode";
        /// <summary>
        /// Each USID error kind is reported under its own key.
        /// </summary>
        public const string USIDBiosUUIDError = "USID.BiosUUIDError";
        public const string USIDHDDSerialError = "USID.HDDSerialError";
        public const string USIDHashingError = "USID.HashingError";
        public const string USIDUnknownError = "USID.UnknownError";
        /// <summary>
        /// Matches bool.ToString() output for true.
        /// </summary>
        public const string Boolean_True = "True";
        public const string TurboTax_Platform_Win = "win";
    }
}
