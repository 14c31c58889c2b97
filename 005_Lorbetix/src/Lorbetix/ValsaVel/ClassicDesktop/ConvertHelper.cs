/*
 * Translates values between the public enums and records of Lorbetix.ValsaVel.ClassicDesktop and
 * the device-side types named in the signatures, among them the valsavel_universal and
 * wisepad_pcwd_ver1 enums, and adds hex, text and timestamp helpers. Each enum mapper starts a
 * local at a fixed fallback member, overwrites it on the first source member that tests equal in
 * an if chain or a switch, and returns it. A source value that matches no branch, including a
 * number cast to the enum that names no member, therefore comes back as the fallback instead of
 * raising an error. Mappers run in both directions, and the fallbacks of a matching pair need not
 * agree. The CAPK converters copy seven fields between three record shapes and pass null through
 * as null, while the Describe methods build text from those fields and StringTable pieces. No
 * method writes to a field, so calls can be made in any order and from any caller.
 */
namespace Lorbetix.ValsaVel.ClassicDesktop {
    using valsavel_universal;
    
    
    internal sealed partial class ConvertHelper {
        
        /// <summary>
        /// Every method in this class is static and reads no instance fields, so callers use the
        /// class name and an instance built with this constructor adds nothing to any conversion.
        /// </summary>
        public ConvertHelper() {
        }
        
        /// <summary>
        /// Maps the legacy connection mode onto the public ConnectionMode name for name: USB to
        /// USB, BLUETOOTH to BLUETOOTH and NONE to NONE. The tests run top to bottom and stop at
        /// the first equal member. Order only matters if two legacy members share one underlying
        /// number, in which case the earlier test decides, so USB would win over BLUETOOTH.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.ConnectionMode ToConnectionModeFromLegacy(LegacyConnectionMode value) {
            // NONE is the fallback: a LegacyConnectionMode value with no branch below, such as an
            // integer cast to the enum that names no member, is reported as no connection instead
            // of raising an error.
            Lorbetix.ValsaVel.ClassicDesktop.ConnectionMode result = Lorbetix.ValsaVel.ClassicDesktop.ConnectionMode.NONE;
            if ((value == LegacyConnectionMode.USB)) {
                result = Lorbetix.ValsaVel.ClassicDesktop.ConnectionMode.USB;
            }
            else {
                if ((value == LegacyConnectionMode.BLUETOOTH)) {
                    result = Lorbetix.ValsaVel.ClassicDesktop.ConnectionMode.BLUETOOTH;
                }
                else {
                    // This test writes the value the local already holds, so NONE input gives NONE
                    // whether or not the branch is reached; it only ends the chain.
                    if ((value == LegacyConnectionMode.NONE)) {
                        result = Lorbetix.ValsaVel.ClassicDesktop.ConnectionMode.NONE;
                    }
                }
            }
            // The result is always one of the three public members USB, BLUETOOTH or NONE; no path
            // can throw, because each step is an enum comparison or assignment.
            return result;
        }
        
        /// <summary>
        /// Same three-way mapping as ToConnectionModeFromLegacy, but from ReaderKind. Each test is
        /// plain equality, not a bit test, so only a value equal to USB, BLUETOOTH or NONE is
        /// matched; any other ReaderKind value, a combined bit pattern among them, leaves the
        /// fallback in place.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.ConnectionMode ToConnectionModeFromFlags(ReaderKind value) {
            // NONE is the fallback here too, so the two connection-mode converters agree on
            // unrecognised input: both report no connection.
            Lorbetix.ValsaVel.ClassicDesktop.ConnectionMode result = Lorbetix.ValsaVel.ClassicDesktop.ConnectionMode.NONE;
            if ((value == ReaderKind.USB)) {
                result = Lorbetix.ValsaVel.ClassicDesktop.ConnectionMode.USB;
            }
            else {
                if ((value == ReaderKind.BLUETOOTH)) {
                    result = Lorbetix.ValsaVel.ClassicDesktop.ConnectionMode.BLUETOOTH;
                }
                else {
                    // As in the legacy converter, this branch assigns the value already held and
                    // changes no result.
                    if ((value == ReaderKind.NONE)) {
                        result = Lorbetix.ValsaVel.ClassicDesktop.ConnectionMode.NONE;
                    }
                }
            }
            // Returns USB for ReaderKind.USB, BLUETOOTH for ReaderKind.BLUETOOTH and NONE for
            // every other value.
            return result;
        }
        
        /// <summary>
        /// Converts a DeviceError into the public Error enum. Most members map to the public member
        /// of the same name; FAIL_TO_START_BTV2 becomes FAIL_TO_START_BT,
        /// INVALID_FUNCTION_IN_CURRENT_MODE becomes INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE,
        /// INPUT_ZERO_VALUES is folded into INPUT_INVALID and DEVICE_RESET keeps the fallback.
        /// Among the converters shown, only this one produces BTV2_ALREADY_STARTED,
        /// CASHBACK_NOT_SUPPORTED, INPUT_INVALID_FORMAT, INPUT_OUT_OF_RANGE and
        /// USB_ALREADY_STARTED, so code reacting to those public members depends on errors arriving
        /// through here.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.Error ToErrorFromCode(DeviceError value) {
            // UNKNOWN is the fallback, so any DeviceError member without a branch in the chain,
            // and any undefined number cast to DeviceError, reads as UNKNOWN to the caller.
            Lorbetix.ValsaVel.ClassicDesktop.Error result = Lorbetix.ValsaVel.ClassicDesktop.Error.UNKNOWN;
            // The three audio-state members come first; each keeps its name on the public side, so
            // AUDIO_IS_STARTING in gives AUDIO_IS_STARTING out.
            if ((value == DeviceError.AUDIO_ALREADY_STARTED)) {
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.AUDIO_ALREADY_STARTED;
            }
            else {
                if ((value == DeviceError.AUDIO_IS_STARTING)) {
                    result = Lorbetix.ValsaVel.ClassicDesktop.Error.AUDIO_IS_STARTING;
                }
                else {
                    if ((value == DeviceError.AUDIO_IS_STOPPING)) {
                        result = Lorbetix.ValsaVel.ClassicDesktop.Error.AUDIO_IS_STOPPING;
                    }
                    else {
                        if ((value == DeviceError.BLUETOOTH_IS_CONNECTING)) {
                            result = Lorbetix.ValsaVel.ClassicDesktop.Error.BLUETOOTH_IS_CONNECTING;
                        }
                        else {
                            if ((value == DeviceError.BLUETOOTH_IS_DISCONNECTING)) {
                                result = Lorbetix.ValsaVel.ClassicDesktop.Error.BLUETOOTH_IS_DISCONNECTING;
                            }
                            else {
                                // BTV2_ALREADY_STARTED keeps its BTV2 spelling on the public side,
                                // while the start-failure case further down is renamed to
                                // FAIL_TO_START_BT, so public code matching Bluetooth errors meets
                                // both spellings.
                                if ((value == DeviceError.BTV2_ALREADY_STARTED)) {
                                    result = Lorbetix.ValsaVel.ClassicDesktop.Error.BTV2_ALREADY_STARTED;
                                }
                                else {
                                    // CASHBACK_NOT_SUPPORTED is produced only here; the ResultCode
                                    // converter has no branch that yields it.
                                    if ((value == DeviceError.CASHBACK_NOT_SUPPORTED)) {
                                        result = Lorbetix.ValsaVel.ClassicDesktop.Error.CASHBACK_NOT_SUPPORTED;
                                    }
                                    else {
                                        // CMD_NOT_AVAILABLE passes through by name; in
                                        // ToErrorFromNumber two different source codes land on
                                        // this same public member.
                                        if ((value == DeviceError.CMD_NOT_AVAILABLE)) {
                                            result = Lorbetix.ValsaVel.ClassicDesktop.Error.CMD_NOT_AVAILABLE;
                                        }
                                        else {
                                            if ((value == DeviceError.COMM_ERROR)) {
                                                result = Lorbetix.ValsaVel.ClassicDesktop.Error.COMM_ERROR;
                                            }
                                            else {
                                                if ((value == DeviceError.COMM_LINK_UNINITIALIZED)) {
                                                    result = Lorbetix.ValsaVel.ClassicDesktop.Error.COMM_LINK_UNINITIALIZED;
                                                }
                                                else {
                                                    if ((value == DeviceError.CRC_ERROR)) {
                                                        result = Lorbetix.ValsaVel.ClassicDesktop.Error.CRC_ERROR;
                                                    }
                                                    else {
                                                        if ((value == DeviceError.DEVICE_BUSY)) {
                                                            result = Lorbetix.ValsaVel.ClassicDesktop.Error.DEVICE_BUSY;
                                                        }
                                                        else {
                                                            // The empty branch still matters: it ends the chain
                                                            // here, so DEVICE_RESET cannot be compared against
                                                            // any later test and leaves the method with the
                                                            // starting value.
                                                            if ((value == DeviceError.DEVICE_RESET)) {
                                                                // The public Error has no reset member, so a reset stays UNKNOWN.
                                                            }
                                                            else {
                                                                if ((value == DeviceError.FAIL_TO_START_AUDIO)) {
                                                                    result = Lorbetix.ValsaVel.ClassicDesktop.Error.FAIL_TO_START_AUDIO;
                                                                }
                                                                else {
                                                                    // The device name carries BTV2 but the public member
                                                                    // is FAIL_TO_START_BT, making this the one
                                                                    // start-failure code whose name changes; the USB and
                                                                    // audio start failures keep theirs.
                                                                    if ((value == DeviceError.FAIL_TO_START_BTV2)) {
                                                                        result = Lorbetix.ValsaVel.ClassicDesktop.Error.FAIL_TO_START_BT;
                                                                    }
                                                                    else {
                                                                        if ((value == DeviceError.FAIL_TO_START_USB)) {
                                                                            result = Lorbetix.ValsaVel.ClassicDesktop.Error.FAIL_TO_START_USB;
                                                                        }
                                                                        else {
                                                                            if ((value == DeviceError.INITIALIZATION_NOT_YET_FINISHED)) {
                                                                                result = Lorbetix.ValsaVel.ClassicDesktop.Error.INITIALIZATION_NOT_YET_FINISHED;
                                                                            }
                                                                            else {
                                                                                // INPUT_INVALID is reached from two device codes:
                                                                                // this one and INPUT_ZERO_VALUES a few tests below.
                                                                                if ((value == DeviceError.INPUT_INVALID)) {
                                                                                    result = Lorbetix.ValsaVel.ClassicDesktop.Error.INPUT_INVALID;
                                                                                }
                                                                                else {
                                                                                    // INPUT_INVALID_FORMAT and INPUT_OUT_OF_RANGE keep
                                                                                    // their own public members, unlike
                                                                                    // INPUT_ZERO_VALUES, so a caller can still
                                                                                    // distinguish format and range failures after
                                                                                    // conversion.
                                                                                    if ((value == DeviceError.INPUT_INVALID_FORMAT)) {
                                                                                        result = Lorbetix.ValsaVel.ClassicDesktop.Error.INPUT_INVALID_FORMAT;
                                                                                    }
                                                                                    else {
                                                                                        if ((value == DeviceError.INPUT_OUT_OF_RANGE)) {
                                                                                            result = Lorbetix.ValsaVel.ClassicDesktop.Error.INPUT_OUT_OF_RANGE;
                                                                                        }
                                                                                        else {
                                                                                            // INPUT_ZERO_VALUES is reported as INPUT_INVALID, so
                                                                                            // after conversion a zero input looks like any other
                                                                                            // invalid input: DeviceError.INPUT_INVALID and
                                                                                            // DeviceError.INPUT_ZERO_VALUES both give
                                                                                            // Error.INPUT_INVALID.
                                                                                            if ((value == DeviceError.INPUT_ZERO_VALUES)) {
                                                                                                result = Lorbetix.ValsaVel.ClassicDesktop.Error.INPUT_INVALID;
                                                                                            }
                                                                                            else {
                                                                                                // The public name spells out the connection mode,
                                                                                                // growing from INVALID_FUNCTION_IN_CURRENT_MODE to
                                                                                                // INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE; no
                                                                                                // other part of the value changes.
                                                                                                if ((value == DeviceError.INVALID_FUNCTION_IN_CURRENT_MODE)) {
                                                                                                    result = Lorbetix.ValsaVel.ClassicDesktop.Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE;
                                                                                                }
                                                                                                else {
                                                                                                    if ((value == DeviceError.TIMEOUT)) {
                                                                                                        result = Lorbetix.ValsaVel.ClassicDesktop.Error.TIMEOUT;
                                                                                                    }
                                                                                                    else {
                                                                                                        // Matching UNKNOWN explicitly gives the same result
                                                                                                        // as falling through, because UNKNOWN is also the
                                                                                                        // starting value.
                                                                                                        if ((value == DeviceError.UNKNOWN)) {
                                                                                                            result = Lorbetix.ValsaVel.ClassicDesktop.Error.UNKNOWN;
                                                                                                        }
                                                                                                        else {
                                                                                                            // USB_ALREADY_STARTED is the last test; a value that
                                                                                                            // fails it reaches the return still holding UNKNOWN.
                                                                                                            if ((value == DeviceError.USB_ALREADY_STARTED)) {
                                                                                                                result = Lorbetix.ValsaVel.ClassicDesktop.Error.USB_ALREADY_STARTED;
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            // The caller always receives a defined public Error member; an unrecognised device
            // code is never passed up as a raw number.
            return result;
        }

        /// <summary>
        /// Converts a ResultCode into the public Error enum, the second source of Error values next
        /// to ToErrorFromCode. INVALID_COMMAND and CMD_NOT_AVAILABLE both become CMD_NOT_AVAILABLE,
        /// FAIL_TO_START_BT keeps its name, and HARDWARE_NOT_SUPPORTED, TAMPER and PCI_ERROR are
        /// produced by this method alone among those shown. The two Error converters know different
        /// member sets, so a public Error reachable through one may be unreachable through the
        /// other.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.Error ToErrorFromNumber(ResultCode value) {
            // UNKNOWN is the fallback, matching ToErrorFromCode, so unrecognised codes look the
            // same to the caller whichever of the two converters they passed through.
            Lorbetix.ValsaVel.ClassicDesktop.Error result = Lorbetix.ValsaVel.ClassicDesktop.Error.UNKNOWN;
            // The first five tests cover audio and Bluetooth states and match ToErrorFromCode name
            // for name.
            if ((value == ResultCode.AUDIO_ALREADY_STARTED))
            {
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.AUDIO_ALREADY_STARTED;
            }
            else
            {
                if ((value == ResultCode.AUDIO_IS_STARTING))
                {
                    result = Lorbetix.ValsaVel.ClassicDesktop.Error.AUDIO_IS_STARTING;
                }
                else
                {
                    if ((value == ResultCode.AUDIO_IS_STOPPING))
                    {
                        result = Lorbetix.ValsaVel.ClassicDesktop.Error.AUDIO_IS_STOPPING;
                    }
                    else
                    {
                        if ((value == ResultCode.BLUETOOTH_IS_CONNECTING))
                        {
                            result = Lorbetix.ValsaVel.ClassicDesktop.Error.BLUETOOTH_IS_CONNECTING;
                        }
                        else
                        {
                            if ((value == ResultCode.BLUETOOTH_IS_DISCONNECTING))
                            {
                                result = Lorbetix.ValsaVel.ClassicDesktop.Error.BLUETOOTH_IS_DISCONNECTING;
                            }
                            else
                            {
                                // INVALID_COMMAND has no separate public member here; it is
                                // reported as CMD_NOT_AVAILABLE, the same value the next test
                                // gives for ResultCode.CMD_NOT_AVAILABLE, so the two codes cannot
                                // be told apart after conversion.
                                if ((value == ResultCode.INVALID_COMMAND))
                                {
                                    result = Lorbetix.ValsaVel.ClassicDesktop.Error.CMD_NOT_AVAILABLE;
                                }
                                else
                                {
                                    if ((value == ResultCode.CMD_NOT_AVAILABLE))
                                    {
                                        result = Lorbetix.ValsaVel.ClassicDesktop.Error.CMD_NOT_AVAILABLE;
                                    }
                                    else
                                    {
                                        // The communication and checksum codes COMM_ERROR,
                                        // COMM_LINK_UNINITIALIZED and CRC_ERROR pass through by
                                        // name in both Error converters.
                                        if ((value == ResultCode.COMM_ERROR))
                                        {
                                            result = Lorbetix.ValsaVel.ClassicDesktop.Error.COMM_ERROR;
                                        }
                                        else
                                        {
                                            if ((value == ResultCode.COMM_LINK_UNINITIALIZED))
                                            {
                                                result = Lorbetix.ValsaVel.ClassicDesktop.Error.COMM_LINK_UNINITIALIZED;
                                            }
                                            else
                                            {
                                                if ((value == ResultCode.CRC_ERROR))
                                                {
                                                    result = Lorbetix.ValsaVel.ClassicDesktop.Error.CRC_ERROR;
                                                }
                                                else
                                                {
                                                    if ((value == ResultCode.DEVICE_BUSY))
                                                    {
                                                        result = Lorbetix.ValsaVel.ClassicDesktop.Error.DEVICE_BUSY;
                                                    }
                                                    else
                                                    {
                                                        if ((value == ResultCode.FAIL_TO_START_AUDIO))
                                                        {
                                                            result = Lorbetix.ValsaVel.ClassicDesktop.Error.FAIL_TO_START_AUDIO;
                                                        }
                                                        else
                                                        {
                                                            // Unlike the DeviceError path, where
                                                            // FAIL_TO_START_BTV2 is renamed, ResultCode already
                                                            // uses FAIL_TO_START_BT and maps to the public
                                                            // member of the same name.
                                                            if ((value == ResultCode.FAIL_TO_START_BT))
                                                            {
                                                                result = Lorbetix.ValsaVel.ClassicDesktop.Error.FAIL_TO_START_BT;
                                                            }
                                                            else
                                                            {
                                                                if ((value == ResultCode.FAIL_TO_START_USB))
                                                                {
                                                                    result = Lorbetix.ValsaVel.ClassicDesktop.Error.FAIL_TO_START_USB;
                                                                }
                                                                else
                                                                {
                                                                    if ((value == ResultCode.INITIALIZATION_NOT_YET_FINISHED))
                                                                    {
                                                                        result = Lorbetix.ValsaVel.ClassicDesktop.Error.INITIALIZATION_NOT_YET_FINISHED;
                                                                    }
                                                                    else
                                                                    {
                                                                        // INPUT_INVALID is the only input-validation member
                                                                        // this converter produces; it has no branches for
                                                                        // the format, range or zero-value variants handled
                                                                        // in ToErrorFromCode.
                                                                        if ((value == ResultCode.INPUT_INVALID))
                                                                        {
                                                                            result = Lorbetix.ValsaVel.ClassicDesktop.Error.INPUT_INVALID;
                                                                        }
                                                                        else
                                                                        {
                                                                            // ResultCode already uses the long connection-mode
                                                                            // name, so no renaming happens here, unlike the
                                                                            // DeviceError converter.
                                                                            if ((value == ResultCode.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE))
                                                                            {
                                                                                result = Lorbetix.ValsaVel.ClassicDesktop.Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE;
                                                                            }
                                                                            else
                                                                            {
                                                                                if ((value == ResultCode.TIMEOUT))
                                                                                {
                                                                                    result = Lorbetix.ValsaVel.ClassicDesktop.Error.TIMEOUT;
                                                                                }
                                                                                else
                                                                                {
                                                                                    // This branch gives the same member as the fallback,
                                                                                    // so it changes no result; it only stops the chain
                                                                                    // before the last three tests.
                                                                                    if ((value == ResultCode.UNKNOWN))
                                                                                    {
                                                                                        result = Lorbetix.ValsaVel.ClassicDesktop.Error.UNKNOWN;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // HARDWARE_NOT_SUPPORTED, TAMPER and PCI_ERROR are
                                                                                        // the last three tests; these public Error members
                                                                                        // come only from ResultCode input, so code that must
                                                                                        // react to them depends on errors arriving through
                                                                                        // this converter.
                                                                                        if ((value == ResultCode.HARDWARE_NOT_SUPPORTED))
                                                                                        {
                                                                                            result = Lorbetix.ValsaVel.ClassicDesktop.Error.HARDWARE_NOT_SUPPORTED;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if ((value == ResultCode.TAMPER))
                                                                                            {
                                                                                                result = Lorbetix.ValsaVel.ClassicDesktop.Error.TAMPER;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // PCI_ERROR is the final test; any ResultCode left
                                                                                                // unmatched after it returns UNKNOWN.
                                                                                                if ((value == ResultCode.PCI_ERROR))
                                                                                                {
                                                                                                    result = Lorbetix.ValsaVel.ClassicDesktop.Error.PCI_ERROR;
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns the mapped member or UNKNOWN; there is no exception path.
            return result;
        }
        
        /// <summary>
        /// Converts the legacy check-card result into the public CheckCardResult. Names carry over
        /// unchanged except that NO_RESPONSE and NONE both collapse to NO_CARD, so after conversion
        /// those two legacy results look identical. MANUAL_PAN_ENTRY passes straight through.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult ToCheckCardResultFromLegacy(LegacyCheckCardResult value) {
            // NO_CARD is both the fallback and the target of two branches below, so an unmatched
            // legacy value reads the same as a legacy NONE or NO_RESPONSE.
            Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.NO_CARD;
            // BAD_SWIPE and MAG_HEAD_FAIL keep separate public members, so a caller can still tell
            // these two swipe outcomes apart.
            if ((value == LegacyCheckCardResult.BAD_SWIPE)) {
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.BAD_SWIPE;
            }
            else {
                if ((value == LegacyCheckCardResult.INSERTED_CARD)) {
                    result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.INSERTED_CARD;
                }
                else {
                    if ((value == LegacyCheckCardResult.MAG_HEAD_FAIL)) {
                        result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.MAG_HEAD_FAIL;
                    }
                    else {
                        if ((value == LegacyCheckCardResult.MSR)) {
                            result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.MSR;
                        }
                        else {
                            // NO_RESPONSE is folded into NO_CARD; the public result keeps no trace
                            // of which of the two legacy members it came from.
                            if ((value == LegacyCheckCardResult.NO_RESPONSE)) {
                                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.NO_CARD;
                            }
                            else {
                                // NONE also becomes NO_CARD, the same result the fallback would
                                // give.
                                if ((value == LegacyCheckCardResult.NONE)) {
                                    result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.NO_CARD;
                                }
                                else {
                                    if ((value == LegacyCheckCardResult.NOT_ICC)) {
                                        result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.NOT_ICC;
                                    }
                                    else {
                                        if ((value == LegacyCheckCardResult.TAP_CARD_DETECTED)) {
                                            result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.TAP_CARD_DETECTED;
                                        }
                                        else {
                                            if ((value == LegacyCheckCardResult.USE_ICC_CARD)) {
                                                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.USE_ICC_CARD;
                                            }
                                            else {
                                                // MANUAL_PAN_ENTRY is the last test; anything that
                                                // reaches past it returns NO_CARD.
                                                if ((value == LegacyCheckCardResult.MANUAL_PAN_ENTRY)) {
                                                    result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.MANUAL_PAN_ENTRY;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The result is at most one of nine public members: BAD_SWIPE, INSERTED_CARD,
            // MAG_HEAD_FAIL, MSR, NO_CARD, NOT_ICC, TAP_CARD_DETECTED, USE_ICC_CARD or
            // MANUAL_PAN_ENTRY.
            return result;
        }
        
        /// <summary>
        /// Same mapping as ToCheckCardResultFromLegacy, applied to CardCheckMode. The tests run in
        /// a different order, with NOT_ICC before NO_RESPONSE and NONE near the end, which gives
        /// identical results as long as each member has its own number; if two members shared a
        /// number, the first test reached would decide.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult ToCheckCardResultFromAlt(CardCheckMode value) {
            // NO_CARD is the fallback here as well, so both check-card sources report unrecognised
            // input identically.
            Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.NO_CARD;
            if ((value == CardCheckMode.BAD_SWIPE)) {
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.BAD_SWIPE;
            }
            else {
                if ((value == CardCheckMode.INSERTED_CARD)) {
                    result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.INSERTED_CARD;
                }
                else 
                {
                    if ((value == CardCheckMode.MAG_HEAD_FAIL))
                    {
                        result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.MAG_HEAD_FAIL;
                    }
                    else {
                        if ((value == CardCheckMode.MSR))
                        {
                            result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.MSR;
                        }
                        else 
                        {
                            if ((value == CardCheckMode.NOT_ICC))
                            {
                                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.NOT_ICC;
                            }
                            else
                            {
                                // NO_RESPONSE becomes NO_CARD, keeping this converter in step with
                                // the legacy one.
                                if ((value == CardCheckMode.NO_RESPONSE))
                                {
                                    result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.NO_CARD;
                                }
                                else
                                {
                                    if ((value == CardCheckMode.TAP_CARD_DETECTED))
                                    {
                                        result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.TAP_CARD_DETECTED;
                                    }
                                    else
                                    {
                                        // NONE maps to the fallback value; the branch changes no
                                        // result but ends the chain before the last two tests.
                                        if ((value == CardCheckMode.NONE))
                                        {
                                            result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.NO_CARD;
                                        }
                                        else
                                        {
                                            if ((value == CardCheckMode.USE_ICC_CARD))
                                            {
                                                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.USE_ICC_CARD;
                                            }
                                            else
                                            {
                                                // MANUAL_PAN_ENTRY is the final match; anything
                                                // still unmatched returns NO_CARD.
                                                if ((value == CardCheckMode.MANUAL_PAN_ENTRY))
                                                {
                                                    result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.MANUAL_PAN_ENTRY;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns the same nine-member range as the legacy converter.
            return result;
        }
        
        /// <summary>
        /// Converts the valsavel_universal check-card mode to the public one, name for name. Any
        /// member without a branch gives INSERT. The C# compiler picks between this overload and
        /// the next from the argument's static type.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode ToCheckCardModeFromUniversal(valsavel_universal.CheckCardMode value) {
            // The fallbacks of the two directions differ: an unmatched valsavel_universal mode
            // becomes INSERT here, while an unmatched public mode becomes SWIPE_OR_INSERT in
            // ToUniversalCheckCardMode, so such a value does not come back to where it started.
            Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.INSERT;
            // Matching INSERT yields the fallback again; the branch only ends the chain early.
            if ((value == valsavel_universal.CheckCardMode.INSERT)) {
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.INSERT;
            }
            else {
                if ((value == valsavel_universal.CheckCardMode.INSERT_OR_TAP)) {
                    result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.INSERT_OR_TAP;
                }
                else {
                    if ((value == valsavel_universal.CheckCardMode.SWIPE)) {
                        result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE;
                    }
                    else {
                        if ((value == valsavel_universal.CheckCardMode.SWIPE_OR_INSERT)) {
                            result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE_OR_INSERT;
                        }
                        else {
                            // The mode combining all three entry methods keeps its name; the
                            // public and valsavel_universal enums use identical names for every
                            // member tested here.
                            if ((value == valsavel_universal.CheckCardMode.SWIPE_OR_INSERT_OR_TAP)) {
                                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE_OR_INSERT_OR_TAP;
                            }
                            else {
                                if ((value == valsavel_universal.CheckCardMode.SWIPE_OR_TAP)) {
                                    result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE_OR_TAP;
                                }
                                else {
                                    if ((value == valsavel_universal.CheckCardMode.TAP)) {
                                        result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.TAP;
                                    }
                                    else {
                                        // MANUAL_PAN_ENTRY is the final test; a mode that equals
                                        // none of the eight names tested returns INSERT.
                                        if ((value == valsavel_universal.CheckCardMode.MANUAL_PAN_ENTRY)) {
                                            result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.MANUAL_PAN_ENTRY;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            // Returns one of the eight public modes INSERT, INSERT_OR_TAP, SWIPE, SWIPE_OR_INSERT,
            // SWIPE_OR_INSERT_OR_TAP, SWIPE_OR_TAP, TAP or MANUAL_PAN_ENTRY.
            return result;
        }
        
        /// <summary>
        /// Overload taking the wisepad_pcwd_ver1 enum. It maps the same eight names to the public
        /// CheckCardMode and shares the INSERT fallback, so both device libraries produce the same
        /// public value for modes of the same name.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode ToCheckCardModeFromUniversal(wisepad_pcwd_ver1.CheckCardMode value) {
            // INSERT is the fallback, the same as for the valsavel_universal overload, so an
            // unrecognised mode from either library is reported as INSERT.
            Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.INSERT;
            if ((value == wisepad_pcwd_ver1.CheckCardMode.INSERT)) {
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.INSERT;
            }
            else {
                if ((value == wisepad_pcwd_ver1.CheckCardMode.INSERT_OR_TAP)) {
                    result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.INSERT_OR_TAP;
                }
                else {
                    if ((value == wisepad_pcwd_ver1.CheckCardMode.SWIPE)) {
                        result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE;
                    }
                    else {
                        if ((value == wisepad_pcwd_ver1.CheckCardMode.SWIPE_OR_INSERT)) {
                            result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE_OR_INSERT;
                        }
                        else {
                            if ((value == wisepad_pcwd_ver1.CheckCardMode.SWIPE_OR_INSERT_OR_TAP)) {
                                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE_OR_INSERT_OR_TAP;
                            }
                            else {
                                if ((value == wisepad_pcwd_ver1.CheckCardMode.SWIPE_OR_TAP)) {
                                    result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE_OR_TAP;
                                }
                                else {
                                    if ((value == wisepad_pcwd_ver1.CheckCardMode.TAP)) {
                                        result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.TAP;
                                    }
                                    else {
                                        // Last test; a wisepad mode equal to none of the eight
                                        // names ends as INSERT.
                                        if ((value == wisepad_pcwd_ver1.CheckCardMode.MANUAL_PAN_ENTRY)) {
                                            result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.MANUAL_PAN_ENTRY;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The result is always a defined public CheckCardMode; the method has no exception
            // path.
            return result;
        }
        
        /// <summary>
        /// Converts the legacy transaction result to the public TransactionResult name for name,
        /// for APPLICATION_BLOCKED, APPROVED, CANCELED_OR_TIMEOUT, CAPK_FAIL, DECLINED,
        /// DEVICE_ERROR, ICC_CARD_REMOVED, NOT_ICC, SELECT_APP_FAIL, TERMINATED, CANCELED and
        /// TIMEOUT. CANCELED_OR_TIMEOUT, CANCELED and TIMEOUT stay three distinct members, so a
        /// caller testing for a cancellation has to check both CANCELED and CANCELED_OR_TIMEOUT.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.TransactionResult ToTransactionResultFromLegacy(LegacyTransactionResult value) {
            // DEVICE_ERROR is the fallback, so an unrecognised legacy result is reported as a
            // device error; it can never become APPROVED, which only an exact APPROVED input
            // produces.
            Lorbetix.ValsaVel.ClassicDesktop.TransactionResult result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.DEVICE_ERROR;
            if ((value == LegacyTransactionResult.APPLICATION_BLOCKED)) 
            {
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.APPLICATION_BLOCKED;
            }
            else {
                // APPROVED is produced only when the legacy value equals APPROVED; every other
                // path leads to a non-approval member.
                if ((value == LegacyTransactionResult.APPROVED)) 
                {
                    result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.APPROVED;
                }
                else 
                {
                    if ((value == LegacyTransactionResult.CANCELED_OR_TIMEOUT)) 
                    {
                        result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.CANCELED_OR_TIMEOUT;
                    }
                    else 
                    {
                        // CAPK_FAIL passes through by name; the CAPK records handled further down
                        // in this class are converted by separate methods.
                        if ((value == LegacyTransactionResult.CAPK_FAIL)) 
                        {
                            result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.CAPK_FAIL;
                        }
                        else 
                        {
                            if ((value == LegacyTransactionResult.DECLINED)) 
                            {
                                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.DECLINED;
                            }
                            else 
                            {
                                // This branch assigns the fallback value again, so it changes no
                                // result.
                                if ((value == LegacyTransactionResult.DEVICE_ERROR)) 
                                {
                                    result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.DEVICE_ERROR;
                                }
                                else 
                                {
                                    if ((value == LegacyTransactionResult.ICC_CARD_REMOVED)) 
                                    {
                                        result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.ICC_CARD_REMOVED;
                                    }
                                    else 
                                    {
                                        if ((value == LegacyTransactionResult.NOT_ICC)) 
                                        {
                                            result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.NOT_ICC;
                                        }
                                        else 
                                        {
                                            // SELECT_APP_FAIL sits before TERMINATED here but near
                                            // the end in the ErrorCode2 converter; the order makes
                                            // no difference while each member has its own number.
                                            if ((value == LegacyTransactionResult.SELECT_APP_FAIL))
                                            {
                                                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.SELECT_APP_FAIL;
                                            }
                                            else
                                            {
                                                if ((value == LegacyTransactionResult.TERMINATED))
                                                {
                                                    result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.TERMINATED;
                                                }
                                                else
                                                {
                                                    // CANCELED is a member in its own right, separate
                                                    // from CANCELED_OR_TIMEOUT tested earlier; both are
                                                    // passed through unchanged.
                                                    if ((value == LegacyTransactionResult.CANCELED))
                                                        {
                                                            result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.CANCELED;
                                                    }
                                                    else
                                                    {
                                                        // TIMEOUT is the last test; a legacy result matching
                                                        // none of the twelve names ends as DEVICE_ERROR.
                                                        if ((value == LegacyTransactionResult.TIMEOUT))
                                                        {
                                                            result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.TIMEOUT;
                                                        }
                                                    }
                                                } 
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The result is one of the twelve names above, with DEVICE_ERROR covering every
            // unmatched value.
            return result;
        }

        /// <summary>
        /// Converts ErrorCode2 to the public TransactionResult. It covers the twelve names of the
        /// legacy converter and adds CARD_BLOCKED, CARD_NOT_SUPPORTED, CONDITION_NOT_SATISFIED,
        /// INVALID_ICC_DATA, MISSING_MANDATORY_DATA and NO_EMV_APPS, which only this converter
        /// produces among those shown.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.TransactionResult ToTransactionResultFromAlt(ErrorCode2 value)
        {
            // DEVICE_ERROR is the fallback, as in the legacy converter, so both sources report
            // unrecognised results the same way.
            Lorbetix.ValsaVel.ClassicDesktop.TransactionResult result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.DEVICE_ERROR;
            if ((value == ErrorCode2.APPLICATION_BLOCKED)) 
            {
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.APPLICATION_BLOCKED;
            }
            else {
                // As in the legacy converter, APPROVED results only from an exact APPROVED input.
                if ((value == ErrorCode2.APPROVED))
                {
                    result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.APPROVED;
                }
                else
                {
                    if ((value == ErrorCode2.CANCELED_OR_TIMEOUT))
                    {
                        result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.CANCELED_OR_TIMEOUT;
                    }
                    else
                    {
                        if ((value == ErrorCode2.CAPK_FAIL))
                        {
                            result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.CAPK_FAIL;
                        }
                        else
                        {
                            if ((value == ErrorCode2.DECLINED))
                            {
                                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.DECLINED;
                            }
                            else
                            {
                                if ((value == ErrorCode2.DEVICE_ERROR))
                                {
                                    result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.DEVICE_ERROR;
                                }
                                else
                                {
                                    if ((value == ErrorCode2.ICC_CARD_REMOVED))
                                    {
                                        result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.ICC_CARD_REMOVED;
                                    }
                                    else
                                    {
                                        if ((value == ErrorCode2.NOT_ICC))
                                        {
                                            result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.NOT_ICC;
                                        }
                                        else
                                        {
                                            if ((value == ErrorCode2.TERMINATED))
                                            {
                                                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.TERMINATED;
                                            }
                                            else
                                            {
                                                // CANCELED and TIMEOUT each keep their own member,
                                                // separate from CANCELED_OR_TIMEOUT tested earlier.
                                                if ((value == ErrorCode2.CANCELED))
                                                {
                                                    result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.CANCELED;
                                                }
                                                else
                                                {
                                                    if ((value == ErrorCode2.TIMEOUT))
                                                    {
                                                        result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.TIMEOUT;
                                                    }
                                                    else
                                                    {
                                                        if ((value == ErrorCode2.SELECT_APP_FAIL))
                                                        {
                                                            result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.SELECT_APP_FAIL;
                                                        }
                                                        else
                                                        {
                                                            // From here on the members exist only in this
                                                            // converter; a result that passes through the legacy
                                                            // path can never be one of these six.
                                                            if ((value == ErrorCode2.CARD_BLOCKED))
                                                            {
                                                                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.CARD_BLOCKED;
                                                            }
                                                            else
                                                            {
                                                                if ((value == ErrorCode2.CARD_NOT_SUPPORTED))
                                                                {
                                                                    result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.CARD_NOT_SUPPORTED;
                                                                }
                                                                else
                                                                {
                                                                    if ((value == ErrorCode2.CONDITION_NOT_SATISFIED))
                                                                    {
                                                                        result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.CONDITION_NOT_SATISFIED;
                                                                    }
                                                                    else
                                                                    {
                                                                        if ((value == ErrorCode2.INVALID_ICC_DATA))
                                                                        {
                                                                            result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.INVALID_ICC_DATA;
                                                                        }
                                                                        else
                                                                        {
                                                                            if ((value == ErrorCode2.MISSING_MANDATORY_DATA))
                                                                            {
                                                                                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.MISSING_MANDATORY_DATA;
                                                                            }
                                                                            else
                                                                            {
                                                                                // NO_EMV_APPS is the last test; anything unmatched
                                                                                // returns DEVICE_ERROR.
                                                                                if ((value == ErrorCode2.NO_EMV_APPS))
                                                                                {
                                                                                    result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.NO_EMV_APPS;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns one of eighteen public members, with DEVICE_ERROR for everything unmatched.
            return result;
        }
        
        /// <summary>
        /// Converts the legacy PIN entry result to the public PinEntryResult name for name, for
        /// BYPASS, CANCEL, ENTERED, INCORRECT_PIN, TIMEOUT and WRONG_PIN_LENGTH.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult ToPinEntryResultFromLegacy(LegacyPinEntryResult value) {
            // WRONG_PIN_LENGTH is the fallback, so an unrecognised legacy result is reported as a
            // length error; only an exact ENTERED input gives ENTERED.
            Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult result = Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult.WRONG_PIN_LENGTH;
            if ((value == LegacyPinEntryResult.BYPASS))
            {
                result = Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult.BYPASS;
            }
            else 
            {
                if ((value == LegacyPinEntryResult.CANCEL))
                {
                    result = Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult.CANCEL;
                }
                else 
                {
                    // ENTERED is the only result that reports a completed entry; every other path
                    // gives a non-entry member.
                    if ((value == LegacyPinEntryResult.ENTERED))
                    {
                        result = Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult.ENTERED;
                    }
                    else 
                    {
                        if ((value == LegacyPinEntryResult.INCORRECT_PIN))
                        {
                            result = Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult.INCORRECT_PIN;
                        }
                        else 
                        {
                            if ((value == LegacyPinEntryResult.TIMEOUT))
                            {
                                result = Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult.TIMEOUT;
                            }
                            else 
                            {
                                // This branch assigns the fallback value again and changes no
                                // result.
                                if ((value == LegacyPinEntryResult.WRONG_PIN_LENGTH))
                                {
                                    result = Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult.WRONG_PIN_LENGTH;
                                }
                            }
                        }
                    }
                }
            }
            // The result is one of the six names listed, with WRONG_PIN_LENGTH covering anything
            // else.
            return result;
        }
        
        /// <summary>
        /// Converts an AccountType value into the public PinEntryResult. The names tested match the
        /// legacy PIN converter with one addition, NO_PIN, which is reported as BYPASS.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult ToPinEntryResultFromAlt(AccountType value) {
            // WRONG_PIN_LENGTH is the fallback, matching the legacy converter.
            Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult result = Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult.WRONG_PIN_LENGTH;
            if ((value == AccountType.BYPASS))
            {
                result = Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult.BYPASS;
            }
            else 
            {
                if ((value == AccountType.CANCEL))
                {
                    result = Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult.CANCEL;
                }
                else 
                {
                    if ((value == AccountType.ENTERED))
                    {
                        result = Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult.ENTERED;
                    }
                    else 
                    {
                        if ((value == AccountType.INCORRECT_PIN))
                        {
                            result = Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult.INCORRECT_PIN;
                        }
                        else 
                        {
                            // NO_PIN joins BYPASS: AccountType.BYPASS and AccountType.NO_PIN both
                            // give PinEntryResult.BYPASS, so the caller cannot tell them apart
                            // after conversion.
                            if ((value == AccountType.NO_PIN))
                            {
                                result = Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult.BYPASS;
                            }
                            else 
                            {
                                if ((value == AccountType.TIMEOUT))
                                {
                                    result = Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult.TIMEOUT;
                                }
                                else 
                                {
                                    // Last test; it gives the fallback value again, so an
                                    // unmatched AccountType ends as WRONG_PIN_LENGTH as well.
                                    if ((value == AccountType.WRONG_PIN_LENGTH))
                                    {
                                        result = Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult.WRONG_PIN_LENGTH;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns one of the same six public members as the legacy converter.
            return result;
        }
        
        /// <summary>
        /// Converts PinEntrySourceCode to the public PinEntrySource; only the members KEYPAD and
        /// PHONE are tested.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.PinEntrySource ToPinEntrySource(PinEntrySourceCode value) {
            // KEYPAD is both the fallback and the target of the first test, so only an exact PHONE
            // input yields PHONE; every other value, undefined numbers included, reports KEYPAD.
            Lorbetix.ValsaVel.ClassicDesktop.PinEntrySource result = Lorbetix.ValsaVel.ClassicDesktop.PinEntrySource.KEYPAD;
            if ((value == PinEntrySourceCode.KEYPAD))
            {
                result = Lorbetix.ValsaVel.ClassicDesktop.PinEntrySource.KEYPAD;
            }
            else {
                if ((value == PinEntrySourceCode.PHONE))
                {
                    result = Lorbetix.ValsaVel.ClassicDesktop.PinEntrySource.PHONE;
                }
            }
            // Returns KEYPAD or PHONE.
            return result;
        }
        
        /// <summary>
        /// Converts the legacy print result to the public PrintResult for three names:
        /// NO_PAPER_OR_COVER_OPENED, SUCCESS and WRONG_PRINTER_COMMAND.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.PrintResult ToPrintResultFromLegacy(LegacyPrintResult value) {
            // The fallback is NO_PAPER_OR_COVER_OPENED, a failure member, so an unrecognised
            // legacy value never reports SUCCESS.
            Lorbetix.ValsaVel.ClassicDesktop.PrintResult result = Lorbetix.ValsaVel.ClassicDesktop.PrintResult.NO_PAPER_OR_COVER_OPENED;
            if ((value == LegacyPrintResult.NO_PAPER_OR_COVER_OPENED)) {
                result = Lorbetix.ValsaVel.ClassicDesktop.PrintResult.NO_PAPER_OR_COVER_OPENED;
            }
            else {
                // SUCCESS comes only from an exact legacy SUCCESS.
                if ((value == LegacyPrintResult.SUCCESS)) {
                    result = Lorbetix.ValsaVel.ClassicDesktop.PrintResult.SUCCESS;
                }
                else {
                    if ((value == LegacyPrintResult.WRONG_PRINTER_COMMAND)) {
                        result = Lorbetix.ValsaVel.ClassicDesktop.PrintResult.WRONG_PRINTER_COMMAND;
                    }
                }
            }
            // Returns one of the three members, with NO_PAPER_OR_COVER_OPENED for anything else.
            return result;
        }
        
        /// <summary>
        /// Converts ReaderState to the public PrintResult. It covers the three legacy names and
        /// adds OVERHEAT and PRINTER_ERROR, which come from this converter alone among those shown.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.PrintResult ToPrintResultFromAlt(ReaderState value) {
            // Same failure fallback as the legacy print converter, so neither source can turn an
            // unknown value into SUCCESS.
            Lorbetix.ValsaVel.ClassicDesktop.PrintResult result = Lorbetix.ValsaVel.ClassicDesktop.PrintResult.NO_PAPER_OR_COVER_OPENED;
            if ((value == ReaderState.NO_PAPER_OR_COVER_OPENED)) {
                result = Lorbetix.ValsaVel.ClassicDesktop.PrintResult.NO_PAPER_OR_COVER_OPENED;
            }
            else {
                if ((value == ReaderState.SUCCESS)) {
                    result = Lorbetix.ValsaVel.ClassicDesktop.PrintResult.SUCCESS;
                }
                else {
                    if ((value == ReaderState.WRONG_PRINTER_COMMAND)) {
                        result = Lorbetix.ValsaVel.ClassicDesktop.PrintResult.WRONG_PRINTER_COMMAND;
                    }
                    else {
                        // OVERHEAT and PRINTER_ERROR keep their own public members, so a caller
                        // can tell these from a paper or cover problem.
                        if ((value == ReaderState.OVERHEAT)) {
                            result = Lorbetix.ValsaVel.ClassicDesktop.PrintResult.OVERHEAT;
                        }
                        else {
                            // PRINTER_ERROR is the final test; anything still unmatched returns
                            // NO_PAPER_OR_COVER_OPENED.
                            if ((value == ReaderState.PRINTER_ERROR)) {
                                result = Lorbetix.ValsaVel.ClassicDesktop.PrintResult.PRINTER_ERROR;
                            }
                        }
                    }
                }
            }
            // Returns one of the five print members.
            return result;
        }
        
        /// <summary>
        /// Converts the legacy terminal-setting status to the public TerminalSettingStatus; each of
        /// the nine names tested maps to the public member with the same spelling.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus ToTerminalSettingStatusFromLegacy(LegacyTerminalSettingStatus value) {
            // BOOTLOADER_NOT_SUPPORT is both the fallback and the first match, so an unrecognised
            // status reads as that member and never as SUCCESS.
            Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.BOOTLOADER_NOT_SUPPORT;
            if ((value == LegacyTerminalSettingStatus.BOOTLOADER_NOT_SUPPORT)) {
                result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.BOOTLOADER_NOT_SUPPORT;
            }
            else {
                if ((value == LegacyTerminalSettingStatus.LENGTH_INCORRECT)) {
                    result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.LENGTH_INCORRECT;
                }
                else {
                    // SUCCESS only comes from an exact legacy SUCCESS.
                    if ((value == LegacyTerminalSettingStatus.SUCCESS)) {
                        result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.SUCCESS;
                    }
                    else {
                        if ((value == LegacyTerminalSettingStatus.TAG_NOT_FOUND)) {
                            result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.TAG_NOT_FOUND;
                        }
                        else {
                            if ((value == LegacyTerminalSettingStatus.TLV_INCORRECT)) {
                                result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.TLV_INCORRECT;
                            }
                            else {
                                if ((value == LegacyTerminalSettingStatus.TAG_NOT_ALLOWED_TO_ACCESS)) {
                                    result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.TAG_NOT_ALLOWED_TO_ACCESS;
                                }
                                else {
                                    if ((value == LegacyTerminalSettingStatus.TAG_NOT_WRITTEN_CORRECTLY)) {
                                        result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.TAG_NOT_WRITTEN_CORRECTLY;
                                    }
                                    else {
                                        // The member name is taken as it stands on both sides; a
                                        // differently spelt member on either enum would not
                                        // compile here.
                                        if ((value == LegacyTerminalSettingStatus.USER_DEFINED_DATA_NOT_ENALBLED)) {
                                            result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.USER_DEFINED_DATA_NOT_ENALBLED;
                                        }
                                        else {
                                            // INVALID_VALUE is the last test; anything unmatched
                                            // ends as BOOTLOADER_NOT_SUPPORT.
                                            if ((value == LegacyTerminalSettingStatus.INVALID_VALUE)) {
                                                result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.INVALID_VALUE;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns one of the nine status members.
            return result;
        }
        
        /// <summary>
        /// Converts TagStatus to the public TerminalSettingStatus; here several names differ:
        /// BOOTLOADER_NOT_SUPPORTED becomes BOOTLOADER_NOT_SUPPORT, INVALID_LENGTH becomes
        /// LENGTH_INCORRECT, NO_ERROR becomes SUCCESS and INVALID_TLV_FORMAT becomes TLV_INCORRECT.
        /// Both ToSerializableDictionary overloads route each status they convert through this
        /// method, so a change here changes their output too.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus ToTerminalSettingStatusFromCode(TagStatus value) {
            // BOOTLOADER_NOT_SUPPORT is the fallback, as in the legacy converter, so an unmatched
            // TagStatus never reads as SUCCESS.
            Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.BOOTLOADER_NOT_SUPPORT;
            if ((value == TagStatus.BOOTLOADER_NOT_SUPPORTED)) {
                result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.BOOTLOADER_NOT_SUPPORT;
            }
            else {
                if ((value == TagStatus.INVALID_LENGTH)) {
                    result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.LENGTH_INCORRECT;
                }
                else {
                    // NO_ERROR is the only TagStatus input that yields SUCCESS.
                    if ((value == TagStatus.NO_ERROR)) {
                        result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.SUCCESS;
                    }
                    else {
                        if ((value == TagStatus.TAG_NOT_FOUND)) {
                            result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.TAG_NOT_FOUND;
                        }
                        else {
                            // INVALID_TLV_FORMAT becomes TLV_INCORRECT; the TLV-related names
                            // differ between the two enums while the tag-access names below do
                            // not.
                            if ((value == TagStatus.INVALID_TLV_FORMAT)) {
                                result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.TLV_INCORRECT;
                            }
                            else {
                                if ((value == TagStatus.TAG_NOT_ALLOWED_TO_ACCESS)) {
                                    result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.TAG_NOT_ALLOWED_TO_ACCESS;
                                }
                                else {
                                    if ((value == TagStatus.USER_DEFINED_DATA_NOT_ENALBLED)) {
                                        result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.USER_DEFINED_DATA_NOT_ENALBLED;
                                    }
                                    else {
                                        if ((value == TagStatus.TAG_NOT_WRITTEN_CORRECTLY)) {
                                            result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.TAG_NOT_WRITTEN_CORRECTLY;
                                        }
                                        else
                                        {
                                            // INVALID_VALUE is the last test; anything still
                                            // unmatched returns BOOTLOADER_NOT_SUPPORT.
                                            if ((value == TagStatus.INVALID_VALUE))
                                            {
                                                result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.INVALID_VALUE;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns one of the same nine members as the legacy converter.
            return result;
        }
        
        /// <summary>
        /// Builds a new dictionary keyed by the same strings, with each TagStatus value converted
        /// through ToTerminalSettingStatusFromCode. Keys are copied to a list and sorted before the
        /// loop, so the lookups, conversions and DictionaryHelper3.Value calls for result happen in
        /// sorted key order. A null input throws a NullReferenceException at value.Keys, and an
        /// empty input returns an empty dictionary.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus> ToSerializableDictionary(System.Collections.Generic.Dictionary<string, TagStatus> value) {
            // result starts empty and is the object returned; entries reach it only through the
            // DictionaryHelper3.Value calls in the loop.
            System.Collections.Generic.Dictionary<string, Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus> result
                    = 
                    new System.Collections.Generic.Dictionary<string, Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus>();
            // Copying the keys into a list gives a collection that can be sorted; a Dictionary key
            // collection has no Sort of its own.
            System.Collections.Generic.List<string> keys
                    = 
                    System.Linq.Enumerable.ToList<string>(value.Keys);
            // List<string>.Sort with no comparer uses the default string comparer, which compares
            // by current-culture rules: keys "a" and "B" sort as "a", "B", whereas an ordinal sort
            // would put "B" first because its character code is lower.
            keys.Sort();
            foreach (string key in keys) {
                // For each key the two-argument DictionaryHelper3.Value call on value supplies the
                // TagStatus, which is converted and then passed with result and the same key to
                // the three-argument form; the key list comes from value itself.
                DictionaryHelper3.Value(result, key, Lorbetix.ValsaVel.ClassicDesktop.ConvertHelper.ToTerminalSettingStatusFromCode(DictionaryHelper3.Value(value, key)));
            }
            // The returned dictionary holds TerminalSettingStatus values only; no TagStatus
            // reaches the caller.
            return result;
        }
        
        /// <summary>
        /// Overload for dictionaries with mixed values: string values are handed on unchanged,
        /// TagStatus values are converted through ToTerminalSettingStatusFromCode and boxed as
        /// object, and values of any other type, including null, lead to no DictionaryHelper3.Value
        /// call with result, so their keys are left out. Keys are sorted first, as in the typed
        /// overload.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, object> ToSerializableDictionary(System.Collections.Generic.Dictionary<string, object> value) {
            // result starts empty and receives entries only through the DictionaryHelper3.Value
            // calls below.
            System.Collections.Generic.Dictionary<string, object> result
                = 
                new System.Collections.Generic.Dictionary<string, object>();
            // Same key snapshot as the typed overload, since the key collection itself cannot be
            // sorted.
            System.Collections.Generic.List<string> keys
                = 
                System.Linq.Enumerable.ToList<string>(value.Keys);
            // Culture-sensitive default sort again, giving the same key order as the typed
            // overload for the same keys.
            keys.Sort();
            foreach (string key in keys) {
                // The is-string test is false for a null value, so a key mapped to null also fails
                // the TagStatus test below and is skipped.
                if ((DictionaryHelper3.Value(value, key) is string)) {
                    // Casting to string and back to object only satisfies the static types; the
                    // same string reference is handed on.
                    DictionaryHelper3.Value(result, key, ((object)((string)(DictionaryHelper3.Value(value, key)))));
                }
                else {
                    // The is-test checks the exact boxed type, so a boxed int or a boxed value of
                    // another enum fails it even when its number matches a TagStatus member, and
                    // that key is skipped.
                    if ((DictionaryHelper3.Value(value, key) is TagStatus)) {
                        DictionaryHelper3.Value(result, key, ((object)(Lorbetix.ValsaVel.ClassicDesktop.ConvertHelper.ToTerminalSettingStatusFromCode(((TagStatus)(DictionaryHelper3.Value(value, key)))))));
                    }
                }
            }
            // The returned dictionary may have fewer keys than the input when some values were
            // neither string nor TagStatus.
            return result;
        }
        
        /// <summary>
        /// Converts the legacy phone entry result to the public PhoneEntryResult name for name, for
        /// BYPASS, CANCEL, ENTERED, TIMEOUT and WRONG_LENGTH.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.PhoneEntryResult ToPhoneEntryResultFromLegacy(LegacyPhoneEntryResult value) {
            // TIMEOUT is the fallback, so an unrecognised legacy result reads as TIMEOUT; only an
            // exact ENTERED input gives ENTERED.
            Lorbetix.ValsaVel.ClassicDesktop.PhoneEntryResult result = Lorbetix.ValsaVel.ClassicDesktop.PhoneEntryResult.TIMEOUT;
            if ((value == LegacyPhoneEntryResult.BYPASS)) {
                result = Lorbetix.ValsaVel.ClassicDesktop.PhoneEntryResult.BYPASS;
            }
            else {
                if ((value == LegacyPhoneEntryResult.CANCEL)) {
                    result = Lorbetix.ValsaVel.ClassicDesktop.PhoneEntryResult.CANCEL;
                }
                else {
                    if ((value == LegacyPhoneEntryResult.ENTERED)) {
                        result = Lorbetix.ValsaVel.ClassicDesktop.PhoneEntryResult.ENTERED;
                    }
                    else {
                        // This branch assigns the fallback value again, so it changes no result.
                        if ((value == LegacyPhoneEntryResult.TIMEOUT)) {
                            result = Lorbetix.ValsaVel.ClassicDesktop.PhoneEntryResult.TIMEOUT;
                        }
                        else {
                            if ((value == LegacyPhoneEntryResult.WRONG_LENGTH)) {
                                result = Lorbetix.ValsaVel.ClassicDesktop.PhoneEntryResult.WRONG_LENGTH;
                            }
                        }
                    }
                }
            }
            // Returns one of the five phone entry members.
            return result;
        }
        
        /// <summary>
        /// Same five-name mapping from ReturnCode, with the same TIMEOUT fallback, so both sources
        /// give identical public results for identically named members.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.PhoneEntryResult ToPhoneEntryResultFromAlt(ReturnCode value) {
            Lorbetix.ValsaVel.ClassicDesktop.PhoneEntryResult result = Lorbetix.ValsaVel.ClassicDesktop.PhoneEntryResult.TIMEOUT;
            if ((value == ReturnCode.BYPASS)) {
                result = Lorbetix.ValsaVel.ClassicDesktop.PhoneEntryResult.BYPASS;
            }
            else {
                if ((value == ReturnCode.CANCEL)) {
                    result = Lorbetix.ValsaVel.ClassicDesktop.PhoneEntryResult.CANCEL;
                }
                else {
                    if ((value == ReturnCode.ENTERED)) {
                        result = Lorbetix.ValsaVel.ClassicDesktop.PhoneEntryResult.ENTERED;
                    }
                    else {
                        // TIMEOUT matches the fallback; this branch changes no result.
                        if ((value == ReturnCode.TIMEOUT)) {
                            result = Lorbetix.ValsaVel.ClassicDesktop.PhoneEntryResult.TIMEOUT;
                        }
                        else {
                            // WRONG_LENGTH is the last test; anything unmatched ends as TIMEOUT.
                            if ((value == ReturnCode.WRONG_LENGTH)) {
                                result = Lorbetix.ValsaVel.ClassicDesktop.PhoneEntryResult.WRONG_LENGTH;
                            }
                        }
                    }
                }
            }
            // Returns one of the five phone entry members.
            return result;
        }
        
        /// <summary>
        /// Converts DisplayTextCode to the public DisplayText. Every one of the thirty-one names
        /// tested maps to the public member of the same name, so this method renames nothing; it
        /// only moves the value between the two types.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.DisplayText ToDisplayText(DisplayTextCode value) {
            // PLEASE_WAIT is the fallback, so an unrecognised code is shown as that text and never
            // as APPROVED or DECLINED, which need an exact match.
            Lorbetix.ValsaVel.ClassicDesktop.DisplayText result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.PLEASE_WAIT;
            // APPROVED and APPROVED_PLEASE_SIGN are separate members and stay separate after
            // conversion.
            if ((value == DisplayTextCode.APPROVED)) {
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.APPROVED;
            }
            else {
                if ((value == DisplayTextCode.APPROVED_PLEASE_SIGN)) {
                    result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.APPROVED_PLEASE_SIGN;
                }
                else {
                    if ((value == DisplayTextCode.APPLICATION_EXPIRED)) {
                        result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.APPLICATION_EXPIRED;
                    }
                    else {
                        if ((value == DisplayTextCode.AUTHORISING)) {
                            result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.AUTHORISING;
                        }
                        else {
                            if ((value == DisplayTextCode.CALL_YOUR_BANK)) {
                                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.CALL_YOUR_BANK;
                            }
                            else {
                                if ((value == DisplayTextCode.DECLINED)) {
                                    result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.DECLINED;
                                }
                                else {
                                    if ((value == DisplayTextCode.ENTER_AMOUNT)) {
                                        result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.ENTER_AMOUNT;
                                    }
                                    else {
                                        if ((value == DisplayTextCode.ENTER_PIN)) {
                                            result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.ENTER_PIN;
                                        }
                                        else {
                                            if ((value == DisplayTextCode.FINAL_CONFIRM)) {
                                                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.FINAL_CONFIRM;
                                            }
                                            else {
                                                if ((value == DisplayTextCode.INCORRECT_PIN)) {
                                                    result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.INCORRECT_PIN;
                                                }
                                                else {
                                                    if ((value == DisplayTextCode.INSERT_CARD)) {
                                                        result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.INSERT_CARD;
                                                    }
                                                    else {
                                                        if ((value == DisplayTextCode.INSERT_OR_SWIPE_CARD)) {
                                                            result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.INSERT_OR_SWIPE_CARD;
                                                        }
                                                        else {
                                                            // INSERT_SWIPE_OR_TRY_ANOTHER_CARD is distinct from
                                                            // INSERT_OR_SWIPE_CARD tested just before; each has
                                                            // its own public member.
                                                            if ((value == DisplayTextCode.INSERT_SWIPE_OR_TRY_ANOTHER_CARD)) {
                                                                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.INSERT_SWIPE_OR_TRY_ANOTHER_CARD;
                                                            }
                                                            else {
                                                                if ((value == DisplayTextCode.LAST_PIN_TRY)) {
                                                                    result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.LAST_PIN_TRY;
                                                                }
                                                                else {
                                                                    if ((value == DisplayTextCode.MULTIPLE_CARDS_DETECTED)) {
                                                                        result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.MULTIPLE_CARDS_DETECTED;
                                                                    }
                                                                    else {
                                                                        if ((value == DisplayTextCode.NOT_ACCEPTED)) {
                                                                            result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.NOT_ACCEPTED;
                                                                        }
                                                                        else {
                                                                            if ((value == DisplayTextCode.PIN_OK)) {
                                                                                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.PIN_OK;
                                                                            }
                                                                            else {
                                                                                if ((value == DisplayTextCode.PIN_TRY_LIMIT_EXCEEDED)) {
                                                                                    result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.PIN_TRY_LIMIT_EXCEEDED;
                                                                                }
                                                                                else {
                                                                                    // PLEASE_WAIT maps to the fallback value and changes
                                                                                    // no result; it only ends the chain.
                                                                                    if ((value == DisplayTextCode.PLEASE_WAIT)) {
                                                                                        result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.PLEASE_WAIT;
                                                                                    }
                                                                                    else {
                                                                                        if ((value == DisplayTextCode.PRESENT_CARD)) {
                                                                                            result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.PRESENT_CARD;
                                                                                        }
                                                                                        else {
                                                                                            if ((value == DisplayTextCode.PRESENT_CARD_AGAIN)) {
                                                                                                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.PRESENT_CARD_AGAIN;
                                                                                            }
                                                                                            else {
                                                                                                if ((value == DisplayTextCode.PROCESSING)) {
                                                                                                    result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.PROCESSING;
                                                                                                }
                                                                                                else {
                                                                                                    if ((value == DisplayTextCode.REFER_TO_YOUR_PAYMENT_DEVICE)) {
                                                                                                        result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.REFER_TO_YOUR_PAYMENT_DEVICE;
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((value == DisplayTextCode.REMOVE_CARD)) {
                                                                                                            result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.REMOVE_CARD;
                                                                                                        }
                                                                                                        else {
                                                                                                            if ((value == DisplayTextCode.SELECT_ACCOUNT)) {
                                                                                                                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.SELECT_ACCOUNT;
                                                                                                            }
                                                                                                            else {
                                                                                                                if ((value == DisplayTextCode.SHOW_THANK_YOU)) {
                                                                                                                    result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.SHOW_THANK_YOU;
                                                                                                                }
                                                                                                                else {
                                                                                                                    if ((value == DisplayTextCode.TIMEOUT)) {
                                                                                                                        result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.TIMEOUT;
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if ((value == DisplayTextCode.TRANSACTION_TERMINATED)) {
                                                                                                                            result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.TRANSACTION_TERMINATED;
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if ((value == DisplayTextCode.TRY_AGAIN)) {
                                                                                                                                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.TRY_AGAIN;
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                if ((value == DisplayTextCode.USE_MAG_STRIPE)) {
                                                                                                                                    result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.USE_MAG_STRIPE;
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    // NO_EMV_APPS is the last test; anything still
                                                                                                                                    // unmatched returns PLEASE_WAIT.
                                                                                                                                    if ((value == DisplayTextCode.NO_EMV_APPS)) {
                                                                                                                                        result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.NO_EMV_APPS;
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The result is always a defined DisplayText member.
            return result;
        }
        
        /// <summary>
        /// Converts the legacy battery status to the public BatteryStatus; only CRITICALLY_LOW and
        /// LOW are tested.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.BatteryStatus ToBatteryStatusFromLegacy(LegacyBatteryStatus value) {
            // CRITICALLY_LOW is the fallback, so any value other than LOW, undefined numbers
            // included, reports CRITICALLY_LOW.
            Lorbetix.ValsaVel.ClassicDesktop.BatteryStatus result = Lorbetix.ValsaVel.ClassicDesktop.BatteryStatus.CRITICALLY_LOW;
            if ((value == LegacyBatteryStatus.CRITICALLY_LOW)) {
                result = Lorbetix.ValsaVel.ClassicDesktop.BatteryStatus.CRITICALLY_LOW;
            }
            else {
                if ((value == LegacyBatteryStatus.LOW)) {
                    result = Lorbetix.ValsaVel.ClassicDesktop.BatteryStatus.LOW;
                }
            }
            // Returns CRITICALLY_LOW or LOW.
            return result;
        }
        
        /// <summary>
        /// Same two-name mapping from FlagSourceB, with the same CRITICALLY_LOW fallback.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.BatteryStatus ToBatteryStatusFromAlt(FlagSourceB value)
        {
            Lorbetix.ValsaVel.ClassicDesktop.BatteryStatus result = Lorbetix.ValsaVel.ClassicDesktop.BatteryStatus.CRITICALLY_LOW;
            if ((value == FlagSourceB.CRITICALLY_LOW))
            {
                result = Lorbetix.ValsaVel.ClassicDesktop.BatteryStatus.CRITICALLY_LOW;
            }
            else
            {
                // LOW is the only input that gives LOW.
                if ((value == FlagSourceB.LOW))
                {
                    result = Lorbetix.ValsaVel.ClassicDesktop.BatteryStatus.LOW;
                }
            }
            // Returns CRITICALLY_LOW or LOW.
            return result;
        }
        
        /// <summary>
        /// Converts the public TransactionType into TransactionClass for nine names: CASHBACK,
        /// GOODS, INQUIRY, PAYMENT, REFUND, REVERSAL, SERVICES, TRANSFER and VOID. This runs in the
        /// request direction, from the public type toward the device side.
        /// </summary>
        internal static TransactionClass ToTransactionTypeEnum(Lorbetix.ValsaVel.ClassicDesktop.TransactionType value) {
            // GOODS is the fallback, so a public TransactionType without a branch does not fail
            // here; it is passed on as GOODS.
            TransactionClass result = TransactionClass.GOODS;
            if ((value == Lorbetix.ValsaVel.ClassicDesktop.TransactionType.CASHBACK)) {
                result = TransactionClass.CASHBACK;
            }
            else {
                // This branch assigns the fallback value again and changes no result.
                if ((value == Lorbetix.ValsaVel.ClassicDesktop.TransactionType.GOODS)) {
                    result = TransactionClass.GOODS;
                }
                else {
                    if ((value == Lorbetix.ValsaVel.ClassicDesktop.TransactionType.INQUIRY)) {
                        result = TransactionClass.INQUIRY;
                    }
                    else {
                        if ((value == Lorbetix.ValsaVel.ClassicDesktop.TransactionType.PAYMENT)) {
                            result = TransactionClass.PAYMENT;
                        }
                        else {
                            if ((value == Lorbetix.ValsaVel.ClassicDesktop.TransactionType.REFUND)) {
                                result = TransactionClass.REFUND;
                            }
                            else {
                                if ((value == Lorbetix.ValsaVel.ClassicDesktop.TransactionType.REVERSAL)) {
                                    result = TransactionClass.REVERSAL;
                                }
                                else {
                                    if ((value == Lorbetix.ValsaVel.ClassicDesktop.TransactionType.SERVICES)) {
                                        result = TransactionClass.SERVICES;
                                    }
                                    else {
                                        if ((value == Lorbetix.ValsaVel.ClassicDesktop.TransactionType.TRANSFER)) {
                                            result = TransactionClass.TRANSFER;
                                        }
                                        else {
                                            // VOID is the last test; anything still unmatched
                                            // returns GOODS.
                                            if ((value == Lorbetix.ValsaVel.ClassicDesktop.TransactionType.VOID)) {
                                                result = TransactionClass.VOID;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns one of the nine TransactionClass members.
            return result;
        }
        
        /// <summary>
        /// Same nine-name mapping into TransactionKind, with the same GOODS fallback, so both
        /// target types receive the same choice for any given public TransactionType.
        /// </summary>
        internal static TransactionKind ToTransactionTypeAlt(Lorbetix.ValsaVel.ClassicDesktop.TransactionType value) {
            TransactionKind result = TransactionKind.GOODS;
            if ((value == Lorbetix.ValsaVel.ClassicDesktop.TransactionType.CASHBACK)) {
                result = TransactionKind.CASHBACK;
            }
            else {
                if ((value == Lorbetix.ValsaVel.ClassicDesktop.TransactionType.GOODS)) {
                    result = TransactionKind.GOODS;
                }
                else {
                    if ((value == Lorbetix.ValsaVel.ClassicDesktop.TransactionType.INQUIRY)) {
                        result = TransactionKind.INQUIRY;
                    }
                    else {
                        if ((value == Lorbetix.ValsaVel.ClassicDesktop.TransactionType.PAYMENT)) {
                            result = TransactionKind.PAYMENT;
                        }
                        else {
                            if ((value == Lorbetix.ValsaVel.ClassicDesktop.TransactionType.REFUND)) {
                                result = TransactionKind.REFUND;
                            }
                            else {
                                if ((value == Lorbetix.ValsaVel.ClassicDesktop.TransactionType.REVERSAL)) {
                                    result = TransactionKind.REVERSAL;
                                }
                                else {
                                    if ((value == Lorbetix.ValsaVel.ClassicDesktop.TransactionType.SERVICES)) {
                                        result = TransactionKind.SERVICES;
                                    }
                                    else {
                                        if ((value == Lorbetix.ValsaVel.ClassicDesktop.TransactionType.TRANSFER)) {
                                            result = TransactionKind.TRANSFER;
                                        }
                                        else {
                                            // VOID is the last test; anything still unmatched
                                            // returns GOODS.
                                            if ((value == Lorbetix.ValsaVel.ClassicDesktop.TransactionType.VOID)) {
                                                result = TransactionKind.VOID;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns one of the nine TransactionKind members.
            return result;
        }
        
        /// <summary>
        /// Converts an array of public CurrencyCharacter values element by element into
        /// CurrencyCharacterInfo, keeping positions: element i of the result comes from element i
        /// of the input. Names carry over unchanged except RIYAL_ALTERNATE, which becomes RIYAL_2.
        /// Unlike the enum mappers there is no fallback member: a single element with no branch
        /// makes the whole call return null.
        /// </summary>
        internal static CurrencyCharacterInfo[] ToCurrencyCharacterCodes(Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter[] value) {
            // A null array yields null rather than an empty array, so callers must handle null on
            // both the null-input and the unmappable-element paths.
            if ((value == null)) {
                return null;
            }
            // The result has the input's length; an empty input gives an empty array and the loop
            // below never runs.
            CurrencyCharacterInfo[] result = new CurrencyCharacterInfo[value.Length];
            // Each element runs through the full chain of equality tests independently; elements
            // do not affect each other except through the early null return.
            for (int index = 0; (index < value.Length); index++) {
                // NULL is an enum member tested like any other; it is not a null reference and
                // maps to CurrencyCharacterInfo.NULL.
                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.NULL)) {
                    result[index] = CurrencyCharacterInfo.NULL;
                }
                else {
                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.B)) {
                        result[index] = CurrencyCharacterInfo.B;
                    }
                    else {
                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.C)) {
                            result[index] = CurrencyCharacterInfo.C;
                        }
                        else {
                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.D)) {
                                result[index] = CurrencyCharacterInfo.D;
                            }
                            else {
                                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.DIRHAM)) {
                                    result[index] = CurrencyCharacterInfo.DIRHAM;
                                }
                                else {
                                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.DOLLAR)) {
                                        result[index] = CurrencyCharacterInfo.DOLLAR;
                                    }
                                    else {
                                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.DOT)) {
                                            result[index] = CurrencyCharacterInfo.DOT;
                                        }
                                        else {
                                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.E)) {
                                                result[index] = CurrencyCharacterInfo.E;
                                            }
                                            else {
                                                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.EURO)) {
                                                    result[index] = CurrencyCharacterInfo.EURO;
                                                }
                                                else {
                                                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.F)) {
                                                        result[index] = CurrencyCharacterInfo.F;
                                                    }
                                                    else {
                                                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.G)) {
                                                            result[index] = CurrencyCharacterInfo.G;
                                                        }
                                                        else {
                                                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.H)) {
                                                                result[index] = CurrencyCharacterInfo.H;
                                                            }
                                                            else {
                                                                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.I)) {
                                                                    result[index] = CurrencyCharacterInfo.I;
                                                                }
                                                                else {
                                                                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.J)) {
                                                                        result[index] = CurrencyCharacterInfo.J;
                                                                    }
                                                                    else {
                                                                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.K)) {
                                                                            result[index] = CurrencyCharacterInfo.K;
                                                                        }
                                                                        else {
                                                                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.L)) {
                                                                                result[index] = CurrencyCharacterInfo.L;
                                                                            }
                                                                            else {
                                                                                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.M)) {
                                                                                    result[index] = CurrencyCharacterInfo.M;
                                                                                }
                                                                                else {
                                                                                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.N)) {
                                                                                        result[index] = CurrencyCharacterInfo.N;
                                                                                    }
                                                                                    else {
                                                                                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.O)) {
                                                                                            result[index] = CurrencyCharacterInfo.O;
                                                                                        }
                                                                                        else {
                                                                                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.P)) {
                                                                                                result[index] = CurrencyCharacterInfo.P;
                                                                                            }
                                                                                            else {
                                                                                                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.POUND)) {
                                                                                                    result[index] = CurrencyCharacterInfo.POUND;
                                                                                                }
                                                                                                else {
                                                                                                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.Q)) {
                                                                                                        result[index] = CurrencyCharacterInfo.Q;
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.R)) {
                                                                                                            result[index] = CurrencyCharacterInfo.R;
                                                                                                        }
                                                                                                        else {
                                                                                                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.RIYAL)) {
                                                                                                                result[index] = CurrencyCharacterInfo.RIYAL;
                                                                                                            }
                                                                                                            else {
                                                                                                                // RIYAL_ALTERNATE is the one name that changes,
                                                                                                                // becoming RIYAL_2 on the CurrencyCharacterInfo
                                                                                                                // side.
                                                                                                                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.RIYAL_ALTERNATE)) {
                                                                                                                    result[index] = CurrencyCharacterInfo.RIYAL_2;
                                                                                                                }
                                                                                                                else {
                                                                                                                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.RUPEE)) {
                                                                                                                        result[index] = CurrencyCharacterInfo.RUPEE;
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.S)) {
                                                                                                                            result[index] = CurrencyCharacterInfo.S;
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.SLASH_AND_DOT)) {
                                                                                                                                result[index] = CurrencyCharacterInfo.SLASH_AND_DOT;
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.SPACE)) {
                                                                                                                                    result[index] = CurrencyCharacterInfo.SPACE;
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.T)) {
                                                                                                                                        result[index] = CurrencyCharacterInfo.T;
                                                                                                                                    }
                                                                                                                                    else {
                                                                                                                                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.U)) {
                                                                                                                                            result[index] = CurrencyCharacterInfo.U;
                                                                                                                                        }
                                                                                                                                        else {
                                                                                                                                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.V)) {
                                                                                                                                                result[index] = CurrencyCharacterInfo.V;
                                                                                                                                            }
                                                                                                                                            else {
                                                                                                                                                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.W)) {
                                                                                                                                                    result[index] = CurrencyCharacterInfo.W;
                                                                                                                                                }
                                                                                                                                                else {
                                                                                                                                                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.WON)) {
                                                                                                                                                        result[index] = CurrencyCharacterInfo.WON;
                                                                                                                                                    }
                                                                                                                                                    else {
                                                                                                                                                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.X)) {
                                                                                                                                                            result[index] = CurrencyCharacterInfo.X;
                                                                                                                                                        }
                                                                                                                                                        else {
                                                                                                                                                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.Y)) {
                                                                                                                                                                result[index] = CurrencyCharacterInfo.Y;
                                                                                                                                                            }
                                                                                                                                                            else {
                                                                                                                                                                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.YEN)) {
                                                                                                                                                                    result[index] = CurrencyCharacterInfo.YEN;
                                                                                                                                                                }
                                                                                                                                                                else {
                                                                                                                                                                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.YUAN)) {
                                                                                                                                                                        result[index] = CurrencyCharacterInfo.YUAN;
                                                                                                                                                                    }
                                                                                                                                                                    else {
                                                                                                                                                                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.Z)) {
                                                                                                                                                                            result[index] = CurrencyCharacterInfo.Z;
                                                                                                                                                                        }
                                                                                                                                                                        else {
                                                                                                                                                                            // NEW_SHEKEL is the last test, after the single
                                                                                                                                                                            // letters and symbols.
                                                                                                                                                                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.NEW_SHEKEL)) {
                                                                                                                                                                                result[index] = CurrencyCharacterInfo.NEW_SHEKEL;
                                                                                                                                                                            }
                                                                                                                                                                            else {
                                                                                                                                                                                // An unmatched element discards the partly filled
                                                                                                                                                                                // array: input [DOLLAR, x] where x has no branch
                                                                                                                                                                                // returns null, not a one-element or half-filled
                                                                                                                                                                                // result.
                                                                                                                                                                                return null;
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The array is returned only when every element was matched.
            return result;
        }
        
        /// <summary>
        /// Same element-by-element conversion into CurrencyCharacterData, with RIYAL_ALTERNATE
        /// becoming RIYAL_2 and null returned for a null input or for any element without a branch.
        /// </summary>
        internal static CurrencyCharacterData[] ToCurrencyCharacterCodesAlt(Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter[] value) {
            // Null in gives null out, as in ToCurrencyCharacterCodes.
            if ((value == null)) {
                return null;
            }
            // Same length as the input; an empty input gives an empty array.
            CurrencyCharacterData[] result = new CurrencyCharacterData[value.Length];
            for (int index = 0; (index < value.Length); index++) {
                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.NULL)) {
                    result[index] = CurrencyCharacterData.NULL;
                }
                else {
                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.B)) {
                        result[index] = CurrencyCharacterData.B;
                    }
                    else {
                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.C)) {
                            result[index] = CurrencyCharacterData.C;
                        }
                        else {
                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.D)) {
                                result[index] = CurrencyCharacterData.D;
                            }
                            else {
                                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.DIRHAM)) {
                                    result[index] = CurrencyCharacterData.DIRHAM;
                                }
                                else {
                                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.DOLLAR)) {
                                        result[index] = CurrencyCharacterData.DOLLAR;
                                    }
                                    else {
                                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.DOT)) {
                                            result[index] = CurrencyCharacterData.DOT;
                                        }
                                        else {
                                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.E)) {
                                                result[index] = CurrencyCharacterData.E;
                                            }
                                            else {
                                                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.EURO)) {
                                                    result[index] = CurrencyCharacterData.EURO;
                                                }
                                                else {
                                                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.F)) {
                                                        result[index] = CurrencyCharacterData.F;
                                                    }
                                                    else {
                                                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.G)) {
                                                            result[index] = CurrencyCharacterData.G;
                                                        }
                                                        else {
                                                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.H)) {
                                                                result[index] = CurrencyCharacterData.H;
                                                            }
                                                            else {
                                                                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.I)) {
                                                                    result[index] = CurrencyCharacterData.I;
                                                                }
                                                                else {
                                                                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.J)) {
                                                                        result[index] = CurrencyCharacterData.J;
                                                                    }
                                                                    else {
                                                                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.K)) {
                                                                            result[index] = CurrencyCharacterData.K;
                                                                        }
                                                                        else {
                                                                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.L)) {
                                                                                result[index] = CurrencyCharacterData.L;
                                                                            }
                                                                            else {
                                                                                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.M)) {
                                                                                    result[index] = CurrencyCharacterData.M;
                                                                                }
                                                                                else {
                                                                                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.N)) {
                                                                                        result[index] = CurrencyCharacterData.N;
                                                                                    }
                                                                                    else {
                                                                                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.O)) {
                                                                                            result[index] = CurrencyCharacterData.O;
                                                                                        }
                                                                                        else {
                                                                                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.P)) {
                                                                                                result[index] = CurrencyCharacterData.P;
                                                                                            }
                                                                                            else {
                                                                                                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.POUND)) {
                                                                                                    result[index] = CurrencyCharacterData.POUND;
                                                                                                }
                                                                                                else {
                                                                                                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.Q)) {
                                                                                                        result[index] = CurrencyCharacterData.Q;
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.R)) {
                                                                                                            result[index] = CurrencyCharacterData.R;
                                                                                                        }
                                                                                                        else {
                                                                                                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.RIYAL)) {
                                                                                                                result[index] = CurrencyCharacterData.RIYAL;
                                                                                                            }
                                                                                                            else {
                                                                                                                // RIYAL_ALTERNATE becomes RIYAL_2, matching the
                                                                                                                // CurrencyCharacterInfo converter.
                                                                                                                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.RIYAL_ALTERNATE)) {
                                                                                                                    result[index] = CurrencyCharacterData.RIYAL_2;
                                                                                                                }
                                                                                                                else {
                                                                                                                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.RUPEE)) {
                                                                                                                        result[index] = CurrencyCharacterData.RUPEE;
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.S)) {
                                                                                                                            result[index] = CurrencyCharacterData.S;
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.SLASH_AND_DOT)) {
                                                                                                                                result[index] = CurrencyCharacterData.SLASH_AND_DOT;
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.SPACE)) {
                                                                                                                                    result[index] = CurrencyCharacterData.SPACE;
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.T)) {
                                                                                                                                        result[index] = CurrencyCharacterData.T;
                                                                                                                                    }
                                                                                                                                    else {
                                                                                                                                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.U)) {
                                                                                                                                            result[index] = CurrencyCharacterData.U;
                                                                                                                                        }
                                                                                                                                        else {
                                                                                                                                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.V)) {
                                                                                                                                                result[index] = CurrencyCharacterData.V;
                                                                                                                                            }
                                                                                                                                            else {
                                                                                                                                                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.W)) {
                                                                                                                                                    result[index] = CurrencyCharacterData.W;
                                                                                                                                                }
                                                                                                                                                else {
                                                                                                                                                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.WON)) {
                                                                                                                                                        result[index] = CurrencyCharacterData.WON;
                                                                                                                                                    }
                                                                                                                                                    else {
                                                                                                                                                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.X)) {
                                                                                                                                                            result[index] = CurrencyCharacterData.X;
                                                                                                                                                        }
                                                                                                                                                        else {
                                                                                                                                                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.Y)) {
                                                                                                                                                                result[index] = CurrencyCharacterData.Y;
                                                                                                                                                            }
                                                                                                                                                            else {
                                                                                                                                                                if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.YEN)) {
                                                                                                                                                                    result[index] = CurrencyCharacterData.YEN;
                                                                                                                                                                }
                                                                                                                                                                else {
                                                                                                                                                                    if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.YUAN)) {
                                                                                                                                                                        result[index] = CurrencyCharacterData.YUAN;
                                                                                                                                                                    }
                                                                                                                                                                    else {
                                                                                                                                                                        if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.Z)) {
                                                                                                                                                                            result[index] = CurrencyCharacterData.Z;
                                                                                                                                                                        }
                                                                                                                                                                        else {
                                                                                                                                                                            if ((value[index] == Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter.NEW_SHEKEL)) {
                                                                                                                                                                                result[index] = CurrencyCharacterData.NEW_SHEKEL;
                                                                                                                                                                            }
                                                                                                                                                                            else {
                                                                                                                                                                                // One unmatched element makes the whole call return
                                                                                                                                                                                // null and the partial result is dropped.
                                                                                                                                                                                return null;
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returned only after every element matched.
            return result;
        }
        
        /// <summary>
        /// Overload converting the public CheckCardMode to wisepad_pcwd_ver1.CheckCardMode, the
        /// reverse of the wisepad overload above; the compiler picks it because its parameter is
        /// the public enum. The eight names map unchanged.
        /// </summary>
        internal static wisepad_pcwd_ver1.CheckCardMode ToCheckCardModeFromUniversal(Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode value) {
            // SWIPE_OR_INSERT is the fallback in this direction, while the wisepad-to-public
            // overload falls back to INSERT, so the two directions disagree on unmatched values.
            wisepad_pcwd_ver1.CheckCardMode result = wisepad_pcwd_ver1.CheckCardMode.SWIPE_OR_INSERT;
            if ((value == Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.INSERT)) {
                result = wisepad_pcwd_ver1.CheckCardMode.INSERT;
            }
            else {
                if ((value == Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE)) {
                    result = wisepad_pcwd_ver1.CheckCardMode.SWIPE;
                }
                else {
                    // This branch assigns the fallback value again and changes no result.
                    if ((value == Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE_OR_INSERT)) {
                        result = wisepad_pcwd_ver1.CheckCardMode.SWIPE_OR_INSERT;
                    }
                    else {
                        if ((value == Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.TAP)) {
                            result = wisepad_pcwd_ver1.CheckCardMode.TAP;
                        }
                        else {
                            if ((value == Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.INSERT_OR_TAP)) {
                                result = wisepad_pcwd_ver1.CheckCardMode.INSERT_OR_TAP;
                            }
                            else {
                                if ((value == Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE_OR_TAP)) {
                                    result = wisepad_pcwd_ver1.CheckCardMode.SWIPE_OR_TAP;
                                }
                                else {
                                    if ((value == Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE_OR_INSERT_OR_TAP)) {
                                        result = wisepad_pcwd_ver1.CheckCardMode.SWIPE_OR_INSERT_OR_TAP;
                                    }
                                    else {
                                        // MANUAL_PAN_ENTRY is the last test; anything unmatched
                                        // returns SWIPE_OR_INSERT.
                                        if ((value == Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.MANUAL_PAN_ENTRY)) {
                                            result = wisepad_pcwd_ver1.CheckCardMode.MANUAL_PAN_ENTRY;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns one of the eight wisepad modes.
            return result;
        }
        
        /// <summary>
        /// Converts the public CardScheme to wisepad_pcwd_ver1.CardScheme for MASTER, UNIONPAY and
        /// VISA.
        /// </summary>
        internal static wisepad_pcwd_ver1.CardScheme ToWisepadCardScheme(Lorbetix.ValsaVel.ClassicDesktop.CardScheme value) {
            // VISA is the fallback, so any public scheme other than MASTER or UNIONPAY, undefined
            // numbers included, is sent on as VISA.
            wisepad_pcwd_ver1.CardScheme result = wisepad_pcwd_ver1.CardScheme.VISA;
            if ((value == Lorbetix.ValsaVel.ClassicDesktop.CardScheme.MASTER)) {
                result = wisepad_pcwd_ver1.CardScheme.MASTER;
            }
            else {
                if ((value == Lorbetix.ValsaVel.ClassicDesktop.CardScheme.UNIONPAY)) {
                    result = wisepad_pcwd_ver1.CardScheme.UNIONPAY;
                }
                else {
                    if ((value == Lorbetix.ValsaVel.ClassicDesktop.CardScheme.VISA)) {
                        result = wisepad_pcwd_ver1.CardScheme.VISA;
                    }
                }
            }
            // Returns MASTER, UNIONPAY or VISA.
            return result;
        }
        
        /// <summary>
        /// Copies a public CAPK into a new CapkRecord2, field by field: checksum, exponent, index,
        /// location, modulus, rid and size. Each field is assigned directly with no conversion or
        /// check, so any reference-typed field ends up shared by both objects. Null input gives
        /// null output.
        /// </summary>
        internal static CapkRecord2 ToCapkRecord(Lorbetix.ValsaVel.ClassicDesktop.CAPK value) {
            // The null start value is returned unchanged when the input is null.
            CapkRecord2 result = null;
            if ((value == null)) {
                result = null;
            }
            else {
                // A fresh record is created on each call, so changing the returned record's own
                // fields does not touch the input CAPK.
                CapkRecord2 record = new CapkRecord2();
                record.Checksum = value.checksum;
                record.Exponent = value.exponent;
                record.Index = value.index;
                record.Location = value.location;
                record.Modulus = value.modulus;
                record.Rid = value.rid;
                record.Size = value.size;
                result = record;
            }
            // Returns null or the new record, never the input object itself.
            return result;
        }
        
        /// <summary>
        /// Reverse of ToCapkRecord: copies the same seven fields from a CapkRecord2 into a new
        /// public CAPK. A round trip through both methods gives a new CAPK whose fields hold the
        /// same values as the original.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.CAPK ToCapkFromRecord(CapkRecord2 value) {
            Lorbetix.ValsaVel.ClassicDesktop.CAPK result = null;
            // Null passes through as null.
            if ((value == null)) {
                result = null;
            }
            else {
                // A new CAPK per call; the input record is only read.
                Lorbetix.ValsaVel.ClassicDesktop.CAPK capk = new Lorbetix.ValsaVel.ClassicDesktop.CAPK();
                capk.checksum = value.Checksum;
                capk.exponent = value.Exponent;
                capk.index = value.Index;
                capk.location = value.Location;
                capk.modulus = value.Modulus;
                capk.rid = value.Rid;
                capk.size = value.Size;
                result = capk;
            }
            // Returns null or the new CAPK.
            return result;
        }
        
        /// <summary>
        /// Same seven-field copy into a public CAPK, taking an ApplicationEntry as its source; the
        /// property names on ApplicationEntry match those on CapkRecord2.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.CAPK ToCapkFromAlternateRecord(ApplicationEntry value) {
            Lorbetix.ValsaVel.ClassicDesktop.CAPK result = null;
            // Null passes through as null.
            if ((value == null)) {
                result = null;
            }
            else {
                Lorbetix.ValsaVel.ClassicDesktop.CAPK capk = new Lorbetix.ValsaVel.ClassicDesktop.CAPK();
                capk.checksum = value.Checksum;
                capk.exponent = value.Exponent;
                capk.index = value.Index;
                capk.location = value.Location;
                capk.modulus = value.Modulus;
                capk.rid = value.Rid;
                capk.size = value.Size;
                result = capk;
            }
            // Returns null or the new CAPK.
            return result;
        }
        
        /// <summary>
        /// Reverse of ToCapkFromAlternateRecord: copies the seven CAPK fields into a new
        /// ApplicationEntry, with null in giving null out.
        /// </summary>
        internal static ApplicationEntry ToCapkAlternateRecord(Lorbetix.ValsaVel.ClassicDesktop.CAPK value) {
            ApplicationEntry result = null;
            if ((value == null)) {
                result = null;
            }
            else {
                // A fresh ApplicationEntry per call; the input CAPK is only read.
                ApplicationEntry entry = new ApplicationEntry();
                entry.Checksum = value.checksum;
                entry.Exponent = value.exponent;
                entry.Index = value.index;
                entry.Location = value.location;
                entry.Modulus = value.modulus;
                entry.Rid = value.rid;
                entry.Size = value.size;
                result = entry;
            }
            // Returns null or the new entry.
            return result;
        }

        /// <summary>
        /// Converts the public check-card mode to valsavel_universal. This mirrors the wisepad
        /// overload, including the SWIPE_OR_INSERT fallback for any public member without a branch.
        /// </summary>
        internal static valsavel_universal.CheckCardMode ToUniversalCheckCardMode(Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode value) {
            valsavel_universal.CheckCardMode result = valsavel_universal.CheckCardMode.SWIPE_OR_INSERT;
            // The tests run in the order INSERT, SWIPE, SWIPE_OR_INSERT, TAP, then the combined
            // modes and MANUAL_PAN_ENTRY; since each public member has its own value, the order
            // does not change any result.
            if ((value == Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.INSERT)) {
                result = valsavel_universal.CheckCardMode.INSERT;
            }
            else {
                if ((value == Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE)) {
                    result = valsavel_universal.CheckCardMode.SWIPE;
                }
                else {
                    // This branch gives the fallback value again and changes no result.
                    if ((value == Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE_OR_INSERT)) {
                        result = valsavel_universal.CheckCardMode.SWIPE_OR_INSERT;
                    }
                    else {
                        if ((value == Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.TAP)) {
                            result = valsavel_universal.CheckCardMode.TAP;
                        }
                        else {
                            if ((value == Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.INSERT_OR_TAP)) {
                                result = valsavel_universal.CheckCardMode.INSERT_OR_TAP;
                            }
                            else {
                                if ((value == Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE_OR_TAP)) {
                                    result = valsavel_universal.CheckCardMode.SWIPE_OR_TAP;
                                }
                                else {
                                    if ((value == Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE_OR_INSERT_OR_TAP)) {
                                        result = valsavel_universal.CheckCardMode.SWIPE_OR_INSERT_OR_TAP;
                                    }
                                    else {
                                        // MANUAL_PAN_ENTRY is the last test; anything unmatched
                                        // returns SWIPE_OR_INSERT.
                                        if ((value == Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.MANUAL_PAN_ENTRY)) {
                                            result = valsavel_universal.CheckCardMode.MANUAL_PAN_ENTRY;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns one of the eight valsavel_universal modes.
            return result;
        }
        
        /// <summary>
        /// Converts the public EmvOption into StartMode; only START and START_WITH_FORCE_ONLINE are
        /// tested.
        /// </summary>
        internal static StartMode ToEmvOptionEnum(Lorbetix.ValsaVel.ClassicDesktop.EmvOption value) {
            // START is the fallback, so only an exact START_WITH_FORCE_ONLINE selects
            // START_WITH_FORCE_ONLINE; every other value, undefined numbers included, starts
            // normally.
            StartMode result = StartMode.START;
            if ((value == Lorbetix.ValsaVel.ClassicDesktop.EmvOption.START)) {
                result = StartMode.START;
            }
            else {
                if ((value == Lorbetix.ValsaVel.ClassicDesktop.EmvOption.START_WITH_FORCE_ONLINE)) {
                    result = StartMode.START_WITH_FORCE_ONLINE;
                }
            }
            // Returns START or START_WITH_FORCE_ONLINE.
            return result;
        }
        
        /// <summary>
        /// Same mapping to valsavel_universal.EmvOption. Any value other than
        /// START_WITH_FORCE_ONLINE gives START.
        /// </summary>
        internal static valsavel_universal.EmvOption ToUniversalEmvOption(Lorbetix.ValsaVel.ClassicDesktop.EmvOption value) {
            valsavel_universal.EmvOption result = valsavel_universal.EmvOption.START;
            if ((value == Lorbetix.ValsaVel.ClassicDesktop.EmvOption.START)) {
                result = valsavel_universal.EmvOption.START;
            }
            else {
                // The only branch that changes the result; the START test above assigns the value
                // already held.
                if ((value == Lorbetix.ValsaVel.ClassicDesktop.EmvOption.START_WITH_FORCE_ONLINE)) {
                    result = valsavel_universal.EmvOption.START_WITH_FORCE_ONLINE;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Converts the public ReferralResult into ReferralResultCode for APPROVED and DECLINED.
        /// </summary>
        internal static ReferralResultCode ToReferralResultCode(Lorbetix.ValsaVel.ClassicDesktop.ReferralResult value) {
            // DECLINED is the fallback, so only an exact APPROVED input is sent on as APPROVED.
            ReferralResultCode result = ReferralResultCode.DECLINED;
            if ((value == Lorbetix.ValsaVel.ClassicDesktop.ReferralResult.APPROVED)) {
                result = ReferralResultCode.APPROVED;
            }
            else {
                if ((value == Lorbetix.ValsaVel.ClassicDesktop.ReferralResult.DECLINED)) {
                    result = ReferralResultCode.DECLINED;
                }
            }
            // Returns APPROVED or DECLINED.
            return result;
        }
        
        /// <summary>
        /// Converts the public AmountInputType into AmountPromptMode for AMOUNT_AND_CASHBACK,
        /// AMOUNT_ONLY and CASHBACK_ONLY.
        /// </summary>
        internal static AmountPromptMode ToAmountInputTypeEnum(Lorbetix.ValsaVel.ClassicDesktop.AmountInputType value) {
            // AMOUNT_AND_CASHBACK is the fallback, so an unmatched input prompts for both amounts.
            AmountPromptMode result = AmountPromptMode.AMOUNT_AND_CASHBACK;
            if ((value == Lorbetix.ValsaVel.ClassicDesktop.AmountInputType.AMOUNT_AND_CASHBACK)) {
                result = AmountPromptMode.AMOUNT_AND_CASHBACK;
            }
            else {
                if ((value == Lorbetix.ValsaVel.ClassicDesktop.AmountInputType.AMOUNT_ONLY)) {
                    result = AmountPromptMode.AMOUNT_ONLY;
                }
                else {
                    if ((value == Lorbetix.ValsaVel.ClassicDesktop.AmountInputType.CASHBACK_ONLY)) {
                        result = AmountPromptMode.CASHBACK_ONLY;
                    }
                }
            }
            // Returns one of the three prompt modes.
            return result;
        }
        
        /// <summary>
        /// Converts LegacySessionError to the public SessionError with a switch.
        /// FIRMWARE_NOT_SUPPORTED, INVALID_SESSION and INVALID_VENDOR_TOKEN keep their names, while
        /// NO_ERROR becomes SESSION_NOT_INITIALIZED.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.SessionError ToSessionErrorFromLegacy(LegacySessionError value) {
            // SESSION_NOT_INITIALIZED is the fallback and also the NO_ERROR target, so after
            // conversion NO_ERROR and any unmatched value give the same member.
            Lorbetix.ValsaVel.ClassicDesktop.SessionError result
               =
               Lorbetix.ValsaVel.ClassicDesktop.SessionError.SESSION_NOT_INITIALIZED;
            // The switch has no default label; a value matching no case leaves the initial member
            // in place, and the compiler accepts a switch that leaves enum members uncovered.
            switch (value) {
                
                case LegacySessionError.FIRMWARE_NOT_SUPPORTED: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.SessionError.FIRMWARE_NOT_SUPPORTED;
                    break;
                }
                case LegacySessionError.INVALID_SESSION: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.SessionError.INVALID_SESSION;
                    break;
                }
                case LegacySessionError.INVALID_VENDOR_TOKEN: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.SessionError.INVALID_VENDOR_TOKEN;
                    break;
                }
                // NO_ERROR has no public member of its own in this mapping and is reported as
                // SESSION_NOT_INITIALIZED.
                case LegacySessionError.NO_ERROR: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.SessionError.SESSION_NOT_INITIALIZED;
                    break;
                }
            }
            // Returns one of four SessionError members.
            return result;
        }
        
        /// <summary>
        /// Same session-error mapping from FailureKind, with NO_ERROR and unmatched values both
        /// giving SESSION_NOT_INITIALIZED.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.SessionError ToSessionErrorFromAlt(FailureKind value) {
            Lorbetix.ValsaVel.ClassicDesktop.SessionError result
               =
               Lorbetix.ValsaVel.ClassicDesktop.SessionError.SESSION_NOT_INITIALIZED;
            // No default label, so unmatched values keep SESSION_NOT_INITIALIZED.
            switch (value) {
                
                case FailureKind.FIRMWARE_NOT_SUPPORTED: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.SessionError.FIRMWARE_NOT_SUPPORTED;
                    break;
                }
                case FailureKind.INVALID_SESSION: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.SessionError.INVALID_SESSION;
                    break;
                }
                case FailureKind.INVALID_VENDOR_TOKEN: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.SessionError.INVALID_VENDOR_TOKEN;
                    break;
                }
                // NO_ERROR again becomes SESSION_NOT_INITIALIZED.
                case FailureKind.NO_ERROR: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.SessionError.SESSION_NOT_INITIALIZED;
                    break;
                }
            }
            // Returns one of four SessionError members.
            return result;
        }
        
        /// <summary>
        /// Third session-error converter, from ModeSelector, with the same four cases and the same
        /// result for NO_ERROR and unmatched values.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.SessionError ToSessionErrorFromOther(ModeSelector value) {
            Lorbetix.ValsaVel.ClassicDesktop.SessionError result
               =
               Lorbetix.ValsaVel.ClassicDesktop.SessionError.SESSION_NOT_INITIALIZED;
            // No default label, so unmatched values keep SESSION_NOT_INITIALIZED.
            switch (value) {
                
                case ModeSelector.FIRMWARE_NOT_SUPPORTED: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.SessionError.FIRMWARE_NOT_SUPPORTED;
                    break;
                }
                case ModeSelector.INVALID_SESSION: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.SessionError.INVALID_SESSION;
                    break;
                }
                case ModeSelector.INVALID_VENDOR_TOKEN: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.SessionError.INVALID_VENDOR_TOKEN;
                    break;
                }
                case ModeSelector.NO_ERROR: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.SessionError.SESSION_NOT_INITIALIZED;
                    break;
                }
            }
            // Returns one of four SessionError members.
            return result;
        }
        
        /// <summary>
        /// Converts the public ReadNdefRecord to valsavel_universal.ReadNdefRecord for READ_1ST and
        /// READ_NEXT.
        /// </summary>
        internal static valsavel_universal.ReadNdefRecord ToUniversalReadNdefRecord(Lorbetix.ValsaVel.ClassicDesktop.ReadNdefRecord value) {
            // READ_1ST is the fallback, so only an exact READ_NEXT selects READ_NEXT.
            valsavel_universal.ReadNdefRecord result = valsavel_universal.ReadNdefRecord.READ_1ST;
            switch (value) {
                
                case Lorbetix.ValsaVel.ClassicDesktop.ReadNdefRecord.READ_1ST: {
                    result = valsavel_universal.ReadNdefRecord.READ_1ST;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.ReadNdefRecord.READ_NEXT: {
                    result = valsavel_universal.ReadNdefRecord.READ_NEXT;
                    break;
                }
            }
            // Returns READ_1ST or READ_NEXT.
            return result;
        }
        
        /// <summary>
        /// Converts BufferSource to the public NfcDetectCardResult. The HANDLER_NFC_DETECT_CARD_
        /// prefix is dropped and some names change: WAITING becomes WAITING_FOR_CARD, REMOVED
        /// becomes CARD_REMOVED and NOT_SUPPORTED becomes CARD_NOT_SUPPORTED.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult ToNfcDetectCardResultFromLegacy(BufferSource value) {
            // CARD_DETECTED is the fallback, so an unmatched BufferSource value is reported as a
            // detected card rather than as waiting or timeout.
            Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult result
               =
               Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.CARD_DETECTED;
            // No default label; unmatched values keep CARD_DETECTED.
            switch (value) {
                
                case BufferSource.HANDLER_NFC_DETECT_CARD_WAITING: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.WAITING_FOR_CARD;
                    break;
                }
                case BufferSource.HANDLER_NFC_DETECT_CARD_CARD_DETECTED: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.CARD_DETECTED;
                    break;
                }
                case BufferSource.HANDLER_NFC_DETECT_CARD_WAITING_CARD_REMOVAL: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.WAITING_CARD_REMOVAL;
                    break;
                }
                case BufferSource.HANDLER_NFC_DETECT_CARD_REMOVED: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.CARD_REMOVED;
                    break;
                }
                // TIMEOUT keeps its name after the prefix is dropped.
                case BufferSource.HANDLER_NFC_DETECT_CARD_TIMEOUT: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.TIMEOUT;
                    break;
                }
                case BufferSource.HANDLER_NFC_DETECT_CARD_NOT_SUPPORTED: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.CARD_NOT_SUPPORTED;
                    break;
                }
                case BufferSource.HANDLER_NFC_DETECT_CARD_MULTIPLE_CARD_DETECTED: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.MULTIPLE_CARD_DETECTED;
                    break;
                }
            }
            // Returns one of seven NfcDetectCardResult members.
            return result;
        }
        
        /// <summary>
        /// Same NFC mapping from BufferMode, whose member names carry a
        /// DEVICE_LISTENER_NFC_DETECT_CARD_ prefix; here the removal member is already CARD_REMOVED
        /// on both sides.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult ToNfcDetectCardResultFromAlt(BufferMode value) {
            // CARD_DETECTED is the fallback, matching the BufferSource converter.
            Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult result
               =
               Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.CARD_DETECTED;
            // No default label; unmatched values keep CARD_DETECTED.
            switch (value) {
                
                case BufferMode.DEVICE_LISTENER_NFC_DETECT_CARD_WAITING: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.WAITING_FOR_CARD;
                    break;
                }
                case BufferMode.DEVICE_LISTENER_NFC_DETECT_CARD_CARD_DETECTED: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.CARD_DETECTED;
                    break;
                }
                case BufferMode.DEVICE_LISTENER_NFC_DETECT_CARD_WAITING_CARD_REMOVAL: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.WAITING_CARD_REMOVAL;
                    break;
                }
                case BufferMode.DEVICE_LISTENER_NFC_DETECT_CARD_CARD_REMOVED: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.CARD_REMOVED;
                    break;
                }
                case BufferMode.DEVICE_LISTENER_NFC_DETECT_CARD_TIMEOUT: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.TIMEOUT;
                    break;
                }
                case BufferMode.DEVICE_LISTENER_NFC_DETECT_CARD_NOT_SUPPORTED: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.CARD_NOT_SUPPORTED;
                    break;
                }
                case BufferMode.DEVICE_LISTENER_NFC_DETECT_CARD_MULTIPLE_CARD_DETECTED: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.MULTIPLE_CARD_DETECTED;
                    break;
                }
            }
            // Returns one of the same seven members as the BufferSource converter.
            return result;
        }
        
        /// <summary>
        /// Converts the public EncryptionKeySource to the valsavel_universal type for six names,
        /// each kept unchanged.
        /// </summary>
        internal static valsavel_universal.EncryptionKeySource ToUniversalEncryptionKeySource(Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeySource value) {
            // BOTH is the fallback, so a public value matching no case is sent on as BOTH.
            valsavel_universal.EncryptionKeySource result = valsavel_universal.EncryptionKeySource.BOTH;
            // No default label; unmatched values keep BOTH.
            switch (value) {
                
                case Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeySource.BOTH: {
                    result = valsavel_universal.EncryptionKeySource.BOTH;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeySource.BY_DEVICE_16_BYTES_RANDOM_NUMBER: {
                    result = valsavel_universal.EncryptionKeySource.BY_DEVICE_16_BYTES_RANDOM_NUMBER;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeySource.BY_DEVICE_8_BYTES_RANDOM_NUMBER: {
                    result = valsavel_universal.EncryptionKeySource.BY_DEVICE_8_BYTES_RANDOM_NUMBER;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeySource.BY_SERVER_16_BYTES_WORKING_KEY: {
                    result = valsavel_universal.EncryptionKeySource.BY_SERVER_16_BYTES_WORKING_KEY;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeySource.BY_SERVER_8_BYTES_WORKING_KEY: {
                    result = valsavel_universal.EncryptionKeySource.BY_SERVER_8_BYTES_WORKING_KEY;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeySource.STORED_IN_DEVICE_16_BYTES_KEY: {
                    result = valsavel_universal.EncryptionKeySource.STORED_IN_DEVICE_16_BYTES_KEY;
                    break;
                }
            }
            // Returns one of the six key sources.
            return result;
        }
        
        /// <summary>
        /// Converts the public EncryptionKeyUsage into KeyType for TAK, TEK and TPK.
        /// </summary>
        internal static KeyType ToEncryptionKeyUsageCode(Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeyUsage value) {
            // TAK is the fallback, so a usage matching no case is sent on as TAK.
            KeyType result = KeyType.TAK;
            switch (value) {
                
                case Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeyUsage.TAK: {
                    result = KeyType.TAK;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeyUsage.TEK: {
                    result = KeyType.TEK;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeyUsage.TPK: {
                    result = KeyType.TPK;
                    break;
                }
            }
            // Returns TAK, TEK or TPK.
            return result;
        }
        
        /// <summary>
        /// Converts the public EncryptionMethod to the valsavel_universal type for eight names
        /// covering AES, TDES and MAC methods, each kept unchanged.
        /// </summary>
        internal static valsavel_universal.EncryptionMethod ToUniversalEncryptionMethod(Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod value) {
            // TDES_ECB is the fallback, so a method matching no case is sent on as TDES_ECB.
            valsavel_universal.EncryptionMethod result = valsavel_universal.EncryptionMethod.TDES_ECB;
            // No default label; unmatched values keep TDES_ECB.
            switch (value) {
                
                case Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod.AES_CBC: {
                    result = valsavel_universal.EncryptionMethod.AES_CBC;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod.AES_ECB: {
                    result = valsavel_universal.EncryptionMethod.AES_ECB;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod.MAC_ANSI_X9_19: {
                    result = valsavel_universal.EncryptionMethod.MAC_ANSI_X9_19;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod.MAC_ANSI_X9_9: {
                    result = valsavel_universal.EncryptionMethod.MAC_ANSI_X9_9;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod.MAC_METHOD_1: {
                    result = valsavel_universal.EncryptionMethod.MAC_METHOD_1;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod.MAC_METHOD_2: {
                    result = valsavel_universal.EncryptionMethod.MAC_METHOD_2;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod.TDES_CBC: {
                    result = valsavel_universal.EncryptionMethod.TDES_CBC;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod.TDES_ECB: {
                    result = valsavel_universal.EncryptionMethod.TDES_ECB;
                    break;
                }
            }
            // Returns one of the eight methods.
            return result;
        }
        
        /// <summary>
        /// Converts the public EncryptionPaddingMethod to the valsavel_universal type; only
        /// NO_PADDING and PKCS7 are tested.
        /// </summary>
        internal static valsavel_universal.EncryptionPaddingMethod ToUniversalPaddingMethod(Lorbetix.ValsaVel.ClassicDesktop.EncryptionPaddingMethod value) {
            // ZERO_PADDING is the fallback.
            valsavel_universal.EncryptionPaddingMethod result
               =
               valsavel_universal.EncryptionPaddingMethod.ZERO_PADDING;
            // NO_PADDING is sent on as ZERO_PADDING, the same value the fallback gives, so only
            // PKCS7 produces a different result.
            if ((value == Lorbetix.ValsaVel.ClassicDesktop.EncryptionPaddingMethod.NO_PADDING)) {
                result = valsavel_universal.EncryptionPaddingMethod.ZERO_PADDING;
            }
            else {
                if ((value == Lorbetix.ValsaVel.ClassicDesktop.EncryptionPaddingMethod.PKCS7)) {
                    result = valsavel_universal.EncryptionPaddingMethod.PKCS7;
                }
            }
            // Returns ZERO_PADDING or PKCS7.
            return result;
        }
        
        /// <summary>
        /// Converts CardAction to the public AccountSelectionResult for SUCCESS, CANCEL, TIMEOUT
        /// and INVALID_SELECTION.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.AccountSelectionResult ToAccountSelectionResult(CardAction value) {
            // INVALID_SELECTION is the fallback, so only an exact SUCCESS input yields SUCCESS.
            Lorbetix.ValsaVel.ClassicDesktop.AccountSelectionResult result
               =
               Lorbetix.ValsaVel.ClassicDesktop.AccountSelectionResult.INVALID_SELECTION;
            switch (value) {
                
                case CardAction.SUCCESS: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.AccountSelectionResult.SUCCESS;
                    break;
                }
                case CardAction.CANCEL: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.AccountSelectionResult.CANCEL;
                    break;
                }
                case CardAction.TIMEOUT: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.AccountSelectionResult.TIMEOUT;
                    break;
                }
                case CardAction.INVALID_SELECTION: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.AccountSelectionResult.INVALID_SELECTION;
                    break;
                }
            }
            // Returns one of the four selection results.
            return result;
        }
        
        /// <summary>
        /// Converts the public LEDMode to the valsavel_universal type for DEFAULT, ON, OFF and
        /// FLASH.
        /// </summary>
        internal static valsavel_universal.LEDMode ToUniversalLedMode(Lorbetix.ValsaVel.ClassicDesktop.LEDMode value) {
            // DEFAULT is the fallback, so a mode matching no case is sent on as DEFAULT.
            valsavel_universal.LEDMode result = valsavel_universal.LEDMode.DEFAULT;
            switch (value) {
                
                case Lorbetix.ValsaVel.ClassicDesktop.LEDMode.DEFAULT: {
                    result = valsavel_universal.LEDMode.DEFAULT;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.LEDMode.ON: {
                    result = valsavel_universal.LEDMode.ON;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.LEDMode.OFF: {
                    result = valsavel_universal.LEDMode.OFF;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.LEDMode.FLASH: {
                    result = valsavel_universal.LEDMode.FLASH;
                    break;
                }
            }
            // Returns one of the four LED modes.
            return result;
        }
        
        /// <summary>
        /// Converts the public VASTerminalMode to the valsavel_universal type for VAS, DUAL, SINGLE
        /// and PAYMENT.
        /// </summary>
        internal static valsavel_universal.VASTerminalMode ToUniversalVasTerminalMode(Lorbetix.ValsaVel.ClassicDesktop.VASTerminalMode value) {
            // DUAL is the fallback, so a mode matching no case is sent on as DUAL.
            valsavel_universal.VASTerminalMode result = valsavel_universal.VASTerminalMode.DUAL;
            switch (value) {
                
                case Lorbetix.ValsaVel.ClassicDesktop.VASTerminalMode.VAS: {
                    result = valsavel_universal.VASTerminalMode.VAS;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.VASTerminalMode.DUAL: {
                    result = valsavel_universal.VASTerminalMode.DUAL;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.VASTerminalMode.SINGLE: {
                    result = valsavel_universal.VASTerminalMode.SINGLE;
                    break;
                }
                case Lorbetix.ValsaVel.ClassicDesktop.VASTerminalMode.PAYMENT: {
                    result = valsavel_universal.VASTerminalMode.PAYMENT;
                    break;
                }
            }
            // Returns one of the four terminal modes.
            return result;
        }
        
        /// <summary>
        /// Converts ColorSource to the public VASResult for seven names, each kept unchanged.
        /// </summary>
        internal static Lorbetix.ValsaVel.ClassicDesktop.VASResult ToVasResult(ColorSource value) {
            // UNSUPPORTED_APP_VERSION is the fallback, so an unmatched ColorSource value reads as
            // that member and only an exact SUCCESS gives SUCCESS.
            Lorbetix.ValsaVel.ClassicDesktop.VASResult result
               =
               Lorbetix.ValsaVel.ClassicDesktop.VASResult.UNSUPPORTED_APP_VERSION;
            // No default label; unmatched values keep UNSUPPORTED_APP_VERSION.
            switch (value) {
                
                case ColorSource.SUCCESS: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.VASResult.SUCCESS;
                    break;
                }
                case ColorSource.VAS_DATA_NOT_FOUND: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.VASResult.VAS_DATA_NOT_FOUND;
                    break;
                }
                case ColorSource.VAS_DATA_NOT_ACTIVATED: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.VASResult.VAS_DATA_NOT_ACTIVATED;
                    break;
                }
                case ColorSource.USER_INTERVENTION_REQUIRED: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.VASResult.USER_INTERVENTION_REQUIRED;
                    break;
                }
                case ColorSource.INCORRECT_COMMAND_DATA: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.VASResult.INCORRECT_COMMAND_DATA;
                    break;
                }
                case ColorSource.UNSUPPORTED_APP_VERSION: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.VASResult.UNSUPPORTED_APP_VERSION;
                    break;
                }
                case ColorSource.NON_VAS_CARD_DETECTED: {
                    result = Lorbetix.ValsaVel.ClassicDesktop.VASResult.NON_VAS_CARD_DETECTED;
                    break;
                }
            }
            // Returns one of the seven VAS results.
            return result;
        }
        
        /// <summary>
        /// Formats one byte as uppercase hexadecimal through BitConverter, for example 10 as "0A"
        /// and 255 as "FF", then removes every occurrence of a StringTable string from that text.
        /// </summary>
        internal static string ToHexString(byte value) {
            // Wrapping the byte in a one-element array lets the array overload of
            // BitConverter.ToString be used; with one byte the output is a single pair with no
            // separator.
            string result = System.BitConverter.ToString(new byte[] {value});
            // String.Replace with string.Empty deletes each occurrence of the looked-up string
            // rather than substituting anything.
            result = result.Replace(StringTable.Get(-693136318), string.Empty);
            return result;
        }
        
        /// <summary>
        /// Formats a byte array as uppercase hexadecimal; BitConverter joins pairs with hyphens, so
        /// {0x1F, 0xA0} gives "1F-A0" before Replace strips every occurrence of the StringTable
        /// string. An empty array gives an empty string, and BitConverter throws
        /// ArgumentNullException for null.
        /// </summary>
        internal static string ToHexStringFromBytes(byte[] value) {
            string result = System.BitConverter.ToString(value);
            result = result.Replace(StringTable.Get(-693136318), string.Empty);
            return result;
        }
        
        /// <summary>
        /// Decodes a byte array as UTF-8 and strips NUL characters from both ends; NULs between
        /// other characters stay, so bytes 41 00 42 00 00 give "A", NUL, "B". A null array throws a
        /// NullReferenceException at value.Length before decoding.
        /// </summary>
        internal static string ToTrimmedUtf8String(byte[] value) {
            // Decoding covers the whole array; invalid UTF-8 sequences come out as the replacement
            // character U+FFFD under the default UTF8 encoding.
            string result = System.Text.Encoding.UTF8.GetString(value, 0, value.Length);
            // Trim with a NUL-only set leaves spaces and other whitespace in place.
            result = result.Trim(new char[] { '\0' });
            return result;
        }
        
        /// <summary>
        /// Parses hexadecimal text into bytes, two characters per byte, high digit first: "A1B2"
        /// gives {161, 178}. Odd-length text drops its last character, so "A1B" gives {161}; an
        /// empty string gives an empty array, and null throws a NullReferenceException at
        /// value.Length.
        /// </summary>
        internal static byte[] ToByteArrayFromHex(string value) {
            // Length >> 1 halves the length rounding down, so the array size and the loop bound
            // agree and no read goes past the text.
            byte[] result = new byte[(value.Length >> 1)];
            for (int index = 0; (index < (value.Length >> 1)); index++) {
                // index << 1 selects the even character for the high nibble and the next one for
                // the low nibble; "7f" gives 7 * 16 + 15 = 127. The byte cast keeps the low eight
                // bits of the sum unless overflow checking is on for the build.
                result[index] = ((byte)(((Lorbetix.ValsaVel.ClassicDesktop.ConvertHelper.ToHexDigitValue(value[(index << 1)]) << 4) 
                            + Lorbetix.ValsaVel.ClassicDesktop.ConvertHelper.ToHexDigitValue(value[((index << 1) + 1)]))));
            }
            return result;
        }
        
        /// <summary>
        /// Returns the value of one hexadecimal digit from its character code, accepting upper and
        /// lower case without any range check.
        /// </summary>
        internal static int ToHexDigitValue(char value) {
            int code = value;
            // Three ranges: codes below 58 lose 48, so '0'..'9' give 0..9; codes 58 to 96 lose 55,
            // so 'A' (65) gives 10 and 'F' (70) gives 15; codes from 97 lose 87, so 'a' gives 10
            // and 'f' gives 15. Characters outside these digits give values outside 0..15, for
            // example 'g' gives 16 and a space gives -16.
            return (code - (((code < 58)) 
                            ? 48 : (((code < 97)) 
                                ? 55 : 87)));
        }
        
        /// <summary>
        /// Builds a one-line text description of a CAPK by joining StringTable pieces with the
        /// fields location, rid, index, exponent, modulus, checksum and size, in that order. Null
        /// input returns null rather than an empty string.
        /// </summary>
        internal static string DescribeCapk(Lorbetix.ValsaVel.ClassicDesktop.CAPK value) {
            // The empty-string start is overwritten on both branches, so the caller receives
            // either null or the built text.
            string result = string.Empty;
            if ((value == null)) {
                result = null;
            }
            else {
                // String concatenation turns a null field into nothing and each non-string field
                // into its ToString text; the nested parentheses do not change the left-to-right
                // order of the output.
                result = (StringTable.Get(-693136294) + (value.location + (StringTable.Get(-693136344) + 
                            (value.rid + (StringTable.Get(-693136325) + 
                                (value.index + (StringTable.Get(-693136376) + 
                                    (value.exponent + (StringTable.Get(-693136364) 
                                                + (value.modulus + (StringTable.Get(-693135901) + 
                                                    (value.checksum + (StringTable.Get(-693135921) + value.size)))))))))))));
            }

            return result;
        }
        
        /// <summary>
        /// Describes a list of CAPKs as one string: an opening StringTable piece, then for each
        /// entry a prefix, the index, a separator, the DescribeCapk text and a suffix, then a
        /// closing piece. An empty list gives just the opening and closing pieces, and a null list
        /// throws a NullReferenceException at value.Count.
        /// </summary>
        internal static string DescribeCapkList(System.Collections.Generic.List<Lorbetix.ValsaVel.ClassicDesktop.CAPK> value) {
            string result = StringTable.Get(-693138831);
            // The index written into the text starts at 0 and counts list positions, not the CAPK
            // index field.
            for (int index = 0; (index < value.Count); index++) {
                Lorbetix.ValsaVel.ClassicDesktop.CAPK capk = value[index];
                // Every entry except the last gets one suffix and the last gets another: with
                // three entries, indices 0 and 1 use the first suffix and index 2 the second. A
                // one-element list goes straight to the last-entry form.
                if ((index < (value.Count - 1))) {
                    // A null list element makes DescribeCapk return null, which concatenation
                    // treats as empty, so the entry still appears with its index and surrounding
                    // pieces.
                    result = (result + (StringTable.Get(-693135905) + (index + (StringTable.Get(-693135956) 
                                + (Lorbetix.ValsaVel.ClassicDesktop.ConvertHelper.DescribeCapk(capk) + StringTable.Get(-693135965))))));
                }
                else {
                    result = (result + (StringTable.Get(-693135905) + (index + (StringTable.Get(-693135956) 
                                + (Lorbetix.ValsaVel.ClassicDesktop.ConvertHelper.DescribeCapk(capk) + StringTable.Get(-693135946))))));
                }
            }
            // The closing piece is appended once, after the loop, even for an empty list.
            result = (result + StringTable.Get(-693138871));
            return result;
        }
        
        /// <summary>
        /// Returns the current local time from DateTime.Now, formatted with a format string and a
        /// culture both fetched from StringTable. A new CultureInfo is built on every call, and its
        /// constructor throws CultureNotFoundException if the name it receives is not a known
        /// culture.
        /// </summary>
        internal static string GetCurrentTimestamp() {
            return System.DateTime.Now.ToString(StringTable.Get(-693110006), new System.Globalization.CultureInfo(StringTable.Get(-693140245)));
        }
    }
}
