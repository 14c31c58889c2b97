/*
 * Translates values between the public Lorbetix.ValsaVel.ClassicDesktop types and the internal
 * protocol types, one static method per pair of types. The methods share no state and call only
 * the enum converters beside them, so they can be called in any order and from any thread.
 * Converters that take a ClassicDesktop value turn caller settings into internal values: key
 * source and usage, crypto mode, padding, transaction type, card mode, EMV option, NDEF read mode,
 * VAS terminal mode and LED mode. The others turn internal codes back into ClassicDesktop results.
 * Several converters fold many inputs into one output, so the internal value cannot be recovered
 * from the converted one.
 */
using System.Linq;

/// <summary>
/// Static translators between the public Lorbetix.ValsaVel.ClassicDesktop types and the internal
/// protocol types. Each enum converter starts from a fixed default and overwrites it in the switch,
/// so an input value with no case, including a numeric value outside the enum, returns that default
/// rather than throwing. A member added to either side needs a case here, or it is silently mapped
/// to the default.
/// </summary>
internal sealed class ModelConverter
{
    /// <summary>
    /// Every member shown is static, so an instance holds nothing and is not needed to call any
    /// converter.
    /// </summary>
    public ModelConverter()
    {
    }
    /// <summary>
    /// Builds an internal CapkRecord from a public CAPK by assigning its seven fields one to one:
    /// checksum, exponent, index, location, modulus, rid and size. ConvertRecordToCapk assigns the
    /// same seven fields in the other direction, so a conversion there and back yields the same
    /// field values.
    /// </summary>
    internal static CapkRecord ConvertCapkToRecord(Lorbetix.ValsaVel.ClassicDesktop.CAPK capk)
    {
        CapkRecord result;

        // A null CAPK gives a null record instead of throwing, so a caller passing an optional key
        // must check the result for null.
        if (capk != null)
        {
            // The object initializer assigns each member straight across with no length, range or
            // format check. A malformed modulus or exponent therefore reaches the record exactly
            // as the caller supplied it.
            result = new CapkRecord() { Checksum = capk.checksum, Exponent = capk.exponent, Index = capk.index, Location = capk.location, Modulus = capk.modulus, Rid = capk.rid, Size = capk.size };
        }
        else
        {
            result = null;
        }

        return result;
    }
    /// <summary>
    /// Reverse of ConvertCapkToRecord: builds the public CAPK from an internal record. It uses the
    /// same seven-field mapping, so a field added to one side must be added in both methods.
    /// </summary>
    internal static Lorbetix.ValsaVel.ClassicDesktop.CAPK ConvertRecordToCapk(CapkRecord record)
    {
        Lorbetix.ValsaVel.ClassicDesktop.CAPK result;

        // A null record gives a null CAPK, matching the null handling of ConvertCapkToRecord.
        if (record != null)
        {
            result = new Lorbetix.ValsaVel.ClassicDesktop.CAPK() { checksum = record.Checksum, exponent = record.Exponent, index = record.Index, location = record.Location, modulus = record.Modulus, rid = record.Rid, size = record.Size };
        }
        else
        {
            result = null;
        }

        return result;
    }
    /// <summary>
    /// Maps the caller's encryption key source to the internal KeyExchangeMethod. All six shown
    /// members keep the same name on both sides.
    /// </summary>
    internal static KeyExchangeMethod ConvertKeySource(Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeySource source)
    {
        // BOTH is both the default and the result for BOTH, so an unmapped source cannot be told
        // apart from an explicit BOTH request.
        KeyExchangeMethod result = KeyExchangeMethod.BOTH;

        switch (source)
        {
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeySource.BOTH:
                result = KeyExchangeMethod.BOTH;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeySource.BY_DEVICE_16_BYTES_RANDOM_NUMBER:
                result = KeyExchangeMethod.BY_DEVICE_16_BYTES_RANDOM_NUMBER;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeySource.BY_DEVICE_8_BYTES_RANDOM_NUMBER:
                result = KeyExchangeMethod.BY_DEVICE_8_BYTES_RANDOM_NUMBER;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeySource.BY_SERVER_16_BYTES_WORKING_KEY:
                result = KeyExchangeMethod.BY_SERVER_16_BYTES_WORKING_KEY;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeySource.BY_SERVER_8_BYTES_WORKING_KEY:
                result = KeyExchangeMethod.BY_SERVER_8_BYTES_WORKING_KEY;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeySource.STORED_IN_DEVICE_16_BYTES_KEY:
                result = KeyExchangeMethod.STORED_IN_DEVICE_16_BYTES_KEY;
                break;
        }

        return result;
    }
    /// <summary>
    /// Maps the key usage (TAK, TEK or TPK) to the internal key slot type. Any other value lands in
    /// the TAK slot.
    /// </summary>
    internal static KeySlotType ConvertKeyUsage(Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeyUsage usage)
    {
        KeySlotType result = KeySlotType.TAK;

        switch (usage)
        {
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeyUsage.TAK:
                result = KeySlotType.TAK;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeyUsage.TEK:
                result = KeySlotType.TEK;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeyUsage.TPK:
                result = KeySlotType.TPK;
                break;
        }

        return result;
    }
    /// <summary>
    /// Maps the caller's encryption or MAC method to the internal CryptoMode. The eight cases cover
    /// AES in CBC and ECB, triple DES in CBC and ECB, and four MAC variants.
    /// </summary>
    internal static CryptoMode ConvertEncryptionMethod(Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod method)
    {
        // TDES_ECB is the default. A method with no case here, for example a MAC variant added
        // later to the public enum, silently becomes TDES_ECB encryption rather than a MAC.
        CryptoMode result = CryptoMode.TDES_ECB;

        switch (method)
        {
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod.AES_CBC:
                result = CryptoMode.AES_CBC;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod.AES_ECB:
                result = CryptoMode.AES_ECB;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod.MAC_ANSI_X9_19:
                result = CryptoMode.MAC_ANSI_X9_19;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod.MAC_ANSI_X9_9:
                result = CryptoMode.MAC_ANSI_X9_9;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod.MAC_METHOD_1:
                result = CryptoMode.MAC_METHOD_1;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod.MAC_METHOD_2:
                result = CryptoMode.MAC_METHOD_2;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod.TDES_CBC:
                result = CryptoMode.TDES_CBC;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod.TDES_ECB:
                result = CryptoMode.TDES_ECB;
                break;
        }

        return result;
    }
    /// <summary>
    /// Maps the padding choice to the internal PaddingMode. Only ZERO_PADDING and PKCS7 are mapped,
    /// and anything else falls back to ZERO_PADDING.
    /// </summary>
    internal static PaddingMode ConvertPaddingMethod(Lorbetix.ValsaVel.ClassicDesktop.EncryptionPaddingMethod padding)
    {
        PaddingMode result = PaddingMode.ZERO_PADDING;
        switch (padding)
        {
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionPaddingMethod.ZERO_PADDING:
                result = PaddingMode.ZERO_PADDING;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.EncryptionPaddingMethod.PKCS7:
                result = PaddingMode.PKCS7;
                break;
        }

        return result;
    }
    /// <summary>
    /// Maps the public transaction type to the internal TransactionType2. Seven types map by name,
    /// and GOODS is the fallback for every unmapped value.
    /// </summary>
    internal static TransactionType2 ConvertTransactionType(Lorbetix.ValsaVel.ClassicDesktop.TransactionType transactionType)
    {
        TransactionType2 result = TransactionType2.GOODS;
        switch (transactionType)
        {
            case Lorbetix.ValsaVel.ClassicDesktop.TransactionType.CASHBACK:
                result = TransactionType2.CASHBACK;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.TransactionType.GOODS:
                result = TransactionType2.GOODS;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.TransactionType.INQUIRY:
                result = TransactionType2.INQUIRY;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.TransactionType.PAYMENT:
                result = TransactionType2.PAYMENT;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.TransactionType.REFUND:
                result = TransactionType2.REFUND;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.TransactionType.SERVICES:
                result = TransactionType2.SERVICES;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.TransactionType.TRANSFER:
                result = TransactionType2.TRANSFER;
                break;
            // VOID and REVERSAL have cases but assign nothing, so both leave the GOODS default in
            // place. For example, ConvertTransactionType(TransactionType.REVERSAL) returns
            // TransactionType2.GOODS.
            case Lorbetix.ValsaVel.ClassicDesktop.TransactionType.VOID:
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.TransactionType.REVERSAL:
                break;
        }

        return result;
    }
    /// <summary>
    /// Converts the caller's requested card-entry mode to the internal EmvSwipeApi mode. C# picks
    /// this overload or the reverse one by the parameter's enum type.
    /// </summary>
    internal static EmvSwipeApi.CheckCardMode ConvertCheckCardMode(Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode mode)
    {
        // An unmapped mode falls back to SWIPE_OR_INSERT here, while the reverse overload falls
        // back to INSERT. A value that misses both switches therefore does not survive a
        // conversion there and back.
        EmvSwipeApi.CheckCardMode result = EmvSwipeApi.CheckCardMode.SWIPE_OR_INSERT;
        
        switch (mode)
        {
            case Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.INSERT:
                result = EmvSwipeApi.CheckCardMode.INSERT;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE:
                result = EmvSwipeApi.CheckCardMode.SWIPE;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE_OR_INSERT:
                result = EmvSwipeApi.CheckCardMode.SWIPE_OR_INSERT;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.TAP:
                result = EmvSwipeApi.CheckCardMode.TAP;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE_OR_TAP:
                result = EmvSwipeApi.CheckCardMode.SWIPE_OR_TAP;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.INSERT_OR_TAP:
                result = EmvSwipeApi.CheckCardMode.INSERT_OR_TAP;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE_OR_INSERT_OR_TAP:
                result = EmvSwipeApi.CheckCardMode.SWIPE_OR_INSERT_OR_TAP;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.MANUAL_PAN_ENTRY:
                result = EmvSwipeApi.CheckCardMode.MANUAL_PAN_ENTRY;
                break;
        }

        return result;
    }
    /// <summary>
    /// Converts an internal card-entry mode back to the public enum. All eight named members map by
    /// name, mirroring the forward overload case for case.
    /// </summary>
    internal static Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode ConvertCheckCardMode(EmvSwipeApi.CheckCardMode mode)
    {
        // Here the default is INSERT rather than SWIPE_OR_INSERT, so an unknown internal mode
        // reports the narrower, insert-only mode to the caller.
        Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.INSERT;

        switch (mode)
        {
            case EmvSwipeApi.CheckCardMode.INSERT:
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.INSERT;
                break;
            case EmvSwipeApi.CheckCardMode.SWIPE:
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE;
                break;
            case EmvSwipeApi.CheckCardMode.SWIPE_OR_INSERT:
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE_OR_INSERT;
                break;
            case EmvSwipeApi.CheckCardMode.TAP:
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.TAP;
                break;
            case EmvSwipeApi.CheckCardMode.SWIPE_OR_TAP:
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE_OR_TAP;
                break;
            case EmvSwipeApi.CheckCardMode.INSERT_OR_TAP:
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.INSERT_OR_TAP;
                break;
            case EmvSwipeApi.CheckCardMode.SWIPE_OR_INSERT_OR_TAP:
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.SWIPE_OR_INSERT_OR_TAP;
                break;
            case EmvSwipeApi.CheckCardMode.MANUAL_PAN_ENTRY:
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode.MANUAL_PAN_ENTRY;
                break;
        }

        return result;
    }
    /// <summary>
    /// Maps the EMV start option. Only START and START_WITH_FORCE_ONLINE exist here, and an
    /// unmapped option starts without forcing online.
    /// </summary>
    internal static EmvSwipeApi.EmvOption ConvertEmvOption(Lorbetix.ValsaVel.ClassicDesktop.EmvOption option)
    {
        EmvSwipeApi.EmvOption result = EmvSwipeApi.EmvOption.START;
        switch (option)
        {
            case Lorbetix.ValsaVel.ClassicDesktop.EmvOption.START:
                result = EmvSwipeApi.EmvOption.START;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.EmvOption.START_WITH_FORCE_ONLINE:
                result = EmvSwipeApi.EmvOption.START_WITH_FORCE_ONLINE;
                break;
        }

        return result;
    }
    /// <summary>
    /// Maps which NDEF record to read: READ_1ST or READ_NEXT. Any other value reads the first
    /// record.
    /// </summary>
    internal static ReadMode ConvertReadNdefRecord(Lorbetix.ValsaVel.ClassicDesktop.ReadNdefRecord readRecord)
    {
        ReadMode result = ReadMode.READ_1ST;
        switch (readRecord)
        {
            case Lorbetix.ValsaVel.ClassicDesktop.ReadNdefRecord.READ_1ST:
                result = ReadMode.READ_1ST;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.ReadNdefRecord.READ_NEXT:
                result = ReadMode.READ_NEXT;
                break;
        }

        return result;
    }
    /// <summary>
    /// Reports the internal battery level as the public BatteryStatus. Only LOW and CRITICALLY_LOW
    /// have cases.
    /// </summary>
    internal static Lorbetix.ValsaVel.ClassicDesktop.BatteryStatus ConvertBatteryStatus(BatteryLevel level)
    {
        // Because LOW is the default, any battery level without a case, including a healthy one if
        // the internal enum has one, is reported as LOW.
        Lorbetix.ValsaVel.ClassicDesktop.BatteryStatus result = Lorbetix.ValsaVel.ClassicDesktop.BatteryStatus.LOW;
        switch (level)
        {
            case BatteryLevel.LOW:
                result = Lorbetix.ValsaVel.ClassicDesktop.BatteryStatus.LOW;
                break;
            case BatteryLevel.CRITICALLY_LOW:
                result = Lorbetix.ValsaVel.ClassicDesktop.BatteryStatus.CRITICALLY_LOW;
                break;
        }

        return result;
    }
    /// <summary>
    /// Converts an internal ResultCode2 into the public Error shown to callers. Many internal codes
    /// fold into one public error. The cases below show which ones fold into INPUT_INVALID,
    /// FAIL_TO_START_USB, CMD_NOT_AVAILABLE and UNKNOWN.
    /// </summary>
    internal static Lorbetix.ValsaVel.ClassicDesktop.Error ConvertErrorCode(ResultCode2 code)
    {
        // Codes with no case become UNKNOWN, the same value produced by ResultCode2.UNKNOWN and
        // GENERAL_ERROR. An UNKNOWN error therefore says nothing about which internal code caused
        // it.
        Lorbetix.ValsaVel.ClassicDesktop.Error result = Lorbetix.ValsaVel.ClassicDesktop.Error.UNKNOWN;
        
        switch (code)
        {
            case ResultCode2.CASHBACK_NOT_SUPPORTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.CASHBACK_NOT_SUPPORTED;
                break;
            case ResultCode2.CMD_NOT_AVAILABLE:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.CMD_NOT_AVAILABLE;
                break;
            case ResultCode2.COMM_ERROR:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.COMM_ERROR;
                break;
            case ResultCode2.CRC_ERROR:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.CRC_ERROR;
                break;
            case ResultCode2.DEVICE_BUSY:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.DEVICE_BUSY;
                break;
            case ResultCode2.FAIL_TO_START_AUDIO:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.FAIL_TO_START_AUDIO;
                break;
            // Four input problems (zero values, out of range, invalid, invalid format) all become
            // INPUT_INVALID. The public error does not say which check failed.
            case ResultCode2.INPUT_ZERO_VALUES:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.INPUT_INVALID;
                break;
            case ResultCode2.INPUT_OUT_OF_RANGE:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.INPUT_INVALID;
                break;
            case ResultCode2.INPUT_INVALID:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.INPUT_INVALID;
                break;
            case ResultCode2.INPUT_INVALID_FORMAT:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.INPUT_INVALID;
                break;
            case ResultCode2.TIMEOUT:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.TIMEOUT;
                break;
            case ResultCode2.UNKNOWN:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.UNKNOWN;
                break;
            case ResultCode2.VOLUME_WARNING_NOT_ACCEPTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.VOLUME_WARNING_NOT_ACCEPTED;
                break;
            case ResultCode2.COMM_LINK_UNINITIALIZED:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.COMM_LINK_UNINITIALIZED;
                break;
            case ResultCode2.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE;
                break;
            // Device not found, permission denied and USB not supported are all reported as
            // FAIL_TO_START_USB, alongside ResultCode2.FAIL_TO_START_USB itself. For example,
            // USB_PERMISSION_DENIED comes back as FAIL_TO_START_USB.
            case ResultCode2.USB_DEVICE_NOT_FOUND:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.FAIL_TO_START_USB;
                break;
            case ResultCode2.USB_PERMISSION_DENIED:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.FAIL_TO_START_USB;
                break;
            case ResultCode2.USB_NOT_SUPPORTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.FAIL_TO_START_USB;
                break;
            // CMD_NOT_SUPPORTED and CMD_REJECTED both surface as CMD_NOT_AVAILABLE, so a caller
            // cannot tell a rejected command from an unsupported one.
            case ResultCode2.CMD_NOT_SUPPORTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.CMD_NOT_AVAILABLE;
                break;
            case ResultCode2.CMD_REJECTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.CMD_NOT_AVAILABLE;
                break;
            // A general error carries no more detail to the caller than an unknown one.
            case ResultCode2.GENERAL_ERROR:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.UNKNOWN;
                break;
            case ResultCode2.FAIL_TO_START_USB:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.FAIL_TO_START_USB;
                break;
            case ResultCode2.INITIALIZATION_NOT_YET_FINISHED:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.INITIALIZATION_NOT_YET_FINISHED;
                break;
            case ResultCode2.NO_AUDIO_DEVICE_DETECTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.NO_AUDIO_DEVICE_DETECTED;
                break;
            case ResultCode2.AUDIO_ALREADY_STARTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.AUDIO_ALREADY_STARTED;
                break;
            case ResultCode2.AUDIO_IS_STARTING:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.AUDIO_IS_STARTING;
                break;
            case ResultCode2.AUDIO_IS_STOPPING:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.AUDIO_IS_STOPPING;
                break;
            case ResultCode2.ILLEGAL_STATE:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.ILLEGAL_STATE;
                break;
            case ResultCode2.USB_ALREADY_STARTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.USB_ALREADY_STARTED;
                break;
            case ResultCode2.CHANNEL_BUFFER_FULL:
                result = Lorbetix.ValsaVel.ClassicDesktop.Error.CHANNEL_BUFFER_FULL;
                break;
        }

        return result;
    }
    /// <summary>
    /// Converts the internal prompt to show into the public DisplayText. The named messages map by
    /// name, and PLEASE_WAIT is the fallback.
    /// </summary>
    internal static Lorbetix.ValsaVel.ClassicDesktop.DisplayText ConvertDisplayMessage(DisplayMessage message)
    {
        Lorbetix.ValsaVel.ClassicDesktop.DisplayText result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.PLEASE_WAIT;

        switch (message)
        {
            case DisplayMessage.APPROVED:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.APPROVED;
                break;
            case DisplayMessage.APPROVED_PLEASE_SIGN:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.APPROVED_PLEASE_SIGN;
                break;
            case DisplayMessage.AUTHORISING:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.AUTHORISING;
                break;
            case DisplayMessage.CALL_YOUR_BANK:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.CALL_YOUR_BANK;
                break;
            case DisplayMessage.DECLINED:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.DECLINED;
                break;
            case DisplayMessage.ENTER_AMOUNT:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.ENTER_AMOUNT;
                break;
            case DisplayMessage.ENTER_PIN:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.ENTER_PIN;
                break;
            case DisplayMessage.INCORRECT_PIN:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.INCORRECT_PIN;
                break;
            case DisplayMessage.INSERT_CARD:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.INSERT_CARD;
                break;
            case DisplayMessage.INSERT_OR_SWIPE_CARD:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.INSERT_OR_SWIPE_CARD;
                break;
            case DisplayMessage.INSERT_SWIPE_OR_TRY_ANOTHER_CARD:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.INSERT_SWIPE_OR_TRY_ANOTHER_CARD;
                break;
            case DisplayMessage.PRESENT_CARD:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.PRESENT_CARD;
                break;
            case DisplayMessage.LAST_PIN_TRY:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.LAST_PIN_TRY;
                break;
            case DisplayMessage.MULTIPLE_CARDS_DETECTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.MULTIPLE_CARDS_DETECTED;
                break;
            case DisplayMessage.NOT_ACCEPTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.NOT_ACCEPTED;
                break;
            case DisplayMessage.PIN_OK:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.PIN_OK;
                break;
            case DisplayMessage.PLEASE_WAIT:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.PLEASE_WAIT;
                break;
            case DisplayMessage.PROCESSING:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.PROCESSING;
                break;
            case DisplayMessage.REFER_TO_YOUR_PAYMENT_DEVICE:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.REFER_TO_YOUR_PAYMENT_DEVICE;
                break;
            case DisplayMessage.REMOVE_CARD:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.REMOVE_CARD;
                break;
            case DisplayMessage.SELECT_ACCOUNT:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.SELECT_ACCOUNT;
                break;
            case DisplayMessage.PRESENT_CARD_AGAIN:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.PRESENT_CARD_AGAIN;
                break;
            case DisplayMessage.TRANSACTION_TERMINATED:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.TRANSACTION_TERMINATED;
                break;
            case DisplayMessage.TRY_AGAIN:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.TRY_AGAIN;
                break;
            case DisplayMessage.USE_MAG_STRIPE:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.USE_MAG_STRIPE;
                break;
            case DisplayMessage.NOT_ICC_CARD:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.NOT_ICC_CARD;
                break;
            case DisplayMessage.CARD_INSERTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.CARD_INSERTED;
                break;
            case DisplayMessage.CARD_REMOVED:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.CARD_REMOVED;
                break;
            case DisplayMessage.TIMEOUT:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.TIMEOUT;
                break;
            case DisplayMessage.APPLICATION_EXPIRED:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.APPLICATION_EXPIRED;
                break;
            case DisplayMessage.FINAL_CONFIRM:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.FINAL_CONFIRM;
                break;
            case DisplayMessage.SHOW_THANK_YOU:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.SHOW_THANK_YOU;
                break;
            case DisplayMessage.PIN_TRY_LIMIT_EXCEEDED:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.PIN_TRY_LIMIT_EXCEEDED;
                break;
            case DisplayMessage.NO_EMV_APPS:
                result = Lorbetix.ValsaVel.ClassicDesktop.DisplayText.NO_EMV_APPS;
                break;
            // AMOUNT and AMOUNT_OK have cases but assign nothing, so both are shown as
            // PLEASE_WAIT, the same as a message with no case at all.
            case DisplayMessage.AMOUNT:
                break;
            case DisplayMessage.AMOUNT_OK:
                break;
        }

        return result;
    }
    /// <summary>
    /// Converts the internal card-check outcome to the public CheckCardResult. A few members change
    /// name on the way, and NO_CARD is the fallback.
    /// </summary>
    internal static Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult ConvertCardCheckResult(CardCheckResult checkResult)
    {
        Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.NO_CARD;
        switch (checkResult)
        {
            case CardCheckResult.BAD_SWIPE:
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.BAD_SWIPE;
                break;
            // Internal CARD_INSERTED maps to public INSERTED_CARD, and CARD_NOT_ICC below maps to
            // NOT_ICC. The names differ, so a search for one name will not find its partner.
            case CardCheckResult.CARD_INSERTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.INSERTED_CARD;
                break;
            case CardCheckResult.MAG_HEAD_FAIL:
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.MAG_HEAD_FAIL;
                break;
            case CardCheckResult.MSR:
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.MSR;
                break;
            case CardCheckResult.NO_CARD:
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.NO_CARD;
                break;
            case CardCheckResult.CARD_NOT_ICC:
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.NOT_ICC;
                break;
            case CardCheckResult.TAP_CARD_DETECTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.TAP_CARD_DETECTED;
                break;
            // When a swipe and a tap are both detected, the result reports MSR only. The tap is
            // not passed on, so the caller proceeds as for a swiped card.
            case CardCheckResult.MSR_AND_TAP_CARD_DETECTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.MSR;
                break;
            case CardCheckResult.USE_ICC_CARD:
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.USE_ICC_CARD;
                break;
            case CardCheckResult.MANUAL_PAN_ENTRY:
                result = Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult.MANUAL_PAN_ENTRY;
                break;
        }

        return result;
    }
    /// <summary>
    /// Converts the status the device returned for one TLV terminal setting into the public
    /// TerminalSettingStatus. An unmapped status becomes TLV_INCORRECT, the same value as a real
    /// TLV_INCORRECT.
    /// </summary>
    internal static Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus ConvertTerminalSettingStatus(TlvStatus status)
    {
        Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.TLV_INCORRECT;
        switch (status)
        {
            case TlvStatus.LENGTH_INCORRECT:
                result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.LENGTH_INCORRECT;
                break;
            case TlvStatus.SUCCESS:
                result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.SUCCESS;
                break;
            case TlvStatus.TAG_NOT_FOUND:
                result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.TAG_NOT_FOUND;
                break;
            case TlvStatus.TLV_INCORRECT:
                result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.TLV_INCORRECT;
                break;
            case TlvStatus.BOOTLOADER_NOT_SUPPORT:
                result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.BOOTLOADER_NOT_SUPPORT;
                break;
            case TlvStatus.TAG_NOT_ALLOWED_TO_ACCESS:
                result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.TAG_NOT_ALLOWED_TO_ACCESS;
                break;
            case TlvStatus.USER_DEFINED_DATA_NOT_ENALBLED:
                result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.USER_DEFINED_DATA_NOT_ENALBLED;
                break;
            case TlvStatus.TAG_NOT_WRITTEN_CORRECTLY:
                result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.TAG_NOT_WRITTEN_CORRECTLY;
                break;
            case TlvStatus.INVALID_VALUE:
                result = Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus.INVALID_VALUE;
                break;
        }

        return result;
    }
    /// <summary>
    /// Converts a map of setting tag to TlvStatus into a map of tag to public status, entry by
    /// entry through ConvertTerminalSettingStatus. Dictionary keys are unique, so each tag appears
    /// once in the result. An empty input gives an empty result, and a null input throws at the
    /// Keys access. Example: {"b": SUCCESS, "a": TAG_NOT_FOUND} gives a with TAG_NOT_FOUND and b
    /// with SUCCESS.
    /// </summary>
    internal static System.Collections.Generic.Dictionary<string, Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus> ConvertSettingValues(System.Collections.Generic.Dictionary<string, TlvStatus> statuses)
    {
        var result = new System.Collections.Generic.Dictionary<string, Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus>();
        // The keys are copied into a list before sorting because a dictionary's key collection
        // cannot be sorted in place.
        System.Collections.Generic.List<string> keys = statuses.Keys.ToList();
        // Sorting fixes the order in which entries are written to the result, which a plain
        // dictionary enumeration does not promise. List<string>.Sort with no comparer uses the
        // default string comparer, which is culture-sensitive, not ordinal.
        keys.Sort();

        foreach (string key in keys)
        {
            // Each value is read from the input and converted before it is written under the same
            // key, so the result has exactly the input's keys.
            DictionaryHelper3.SetValue(result, key, ConvertTerminalSettingStatus(DictionaryHelper3.GetValue(statuses, key)));
        }

        return result;
    }
    /// <summary>
    /// Overload for a map whose values are either a setting's string value or its TlvStatus. A
    /// string is kept as is, and a TlvStatus is converted to the public status. C# chooses this
    /// overload over the TlvStatus one by the dictionary's value type. A null input throws at the
    /// Keys access, as in the other overload.
    /// </summary>
    internal static System.Collections.Generic.Dictionary<string, object> ConvertSettingValues(System.Collections.Generic.Dictionary<string, object> values)
    {
        var result = new System.Collections.Generic.Dictionary<string, object>();
        System.Collections.Generic.List<string> keys = values.Keys.ToList();
        keys.Sort();

        foreach (string key in keys)
        {
            // A value that is null, or of any type other than string or TlvStatus, fails both type
            // tests and is left out of the result. The result can therefore have fewer keys than
            // the input. Example: {"a": "01", "b": boxed SUCCESS, "c": boxed int 7} gives a with
            // "01", b with the public SUCCESS, and no c.
            if (DictionaryHelper3.GetValue(values, key) is string)
            {
                DictionaryHelper3.SetValue(result, key, (object)(string)DictionaryHelper3.GetValue(values, key));
            }
            else
            {
                // The boxed value must be exactly a TlvStatus. A plain integer holding the same
                // number fails this test and is dropped rather than converted.
                if (DictionaryHelper3.GetValue(values, key) is TlvStatus)
                {
                    DictionaryHelper3.SetValue(result, key, (object)ConvertTerminalSettingStatus((TlvStatus)DictionaryHelper3.GetValue(values, key)));
                }
            }
        }

        return result;
    }
    /// <summary>
    /// Converts the internal CardRequest outcome of a transaction into the public
    /// TransactionResult. DECLINED is the fallback, so any outcome with no case reads as a decline.
    /// </summary>
    internal static Lorbetix.ValsaVel.ClassicDesktop.TransactionResult ConvertTransactionOutcome(CardRequest outcome)
    {
        Lorbetix.ValsaVel.ClassicDesktop.TransactionResult result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.DECLINED;
        switch (outcome)
        {
            case CardRequest.APPLICATION_BLOCKED:
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.APPLICATION_BLOCKED;
                break;
            case CardRequest.APPROVED:
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.APPROVED;
                break;
            // CANCEL_OR_TIMEOUT maps to its own combined result, separate from the CANCELED and
            // TIMEOUT cases below. A caller checking for cancellation may need to check both
            // values.
            case CardRequest.CANCEL_OR_TIMEOUT:
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.CANCELED_OR_TIMEOUT;
                break;
            case CardRequest.CAPK_FAIL:
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.CAPK_FAIL;
                break;
            case CardRequest.CARD_BLOCKED:
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.CARD_BLOCKED;
                break;
            case CardRequest.CARD_NOT_SUPPORTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.CARD_NOT_SUPPORTED;
                break;
            case CardRequest.CONDITION_NOT_SATISFIED:
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.CONDITION_NOT_SATISFIED;
                break;
            case CardRequest.DECLINED:
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.DECLINED;
                break;
            // A device error is reported as DECLINED, the same as a real decline, so the caller
            // cannot tell a hardware failure from a card refusal.
            case CardRequest.DEVICE_ERROR:
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.DECLINED;
                break;
            case CardRequest.ICC_CARD_REMOVED:
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.ICC_CARD_REMOVED;
                break;
            case CardRequest.INVALID_ICC_DATA:
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.INVALID_ICC_DATA;
                break;
            case CardRequest.MISSING_MANDATORY_DATA:
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.MISSING_MANDATORY_DATA;
                break;
            case CardRequest.NOT_ICC:
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.NOT_ICC;
                break;
            case CardRequest.NO_EMV_APPS:
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.NO_EMV_APPS;
                break;
            case CardRequest.TERMINATED:
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.TERMINATED;
                break;
            case CardRequest.CANCELED:
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.CANCELED;
                break;
            case CardRequest.TIMEOUT:
                result = Lorbetix.ValsaVel.ClassicDesktop.TransactionResult.TIMEOUT;
                break;
        }

        return result;
    }
    /// <summary>
    /// Converts the internal BufferMode of an NFC card-detect poll into the public
    /// NfcDetectCardResult. All seven cases map by name, and WAITING_FOR_CARD is the fallback.
    /// </summary>
    internal static Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult ConvertNfcDetectResult(BufferMode detectResult)
    {
        Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.WAITING_FOR_CARD;
        switch (detectResult)
        {
            case BufferMode.WAITING_FOR_CARD:
                result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.WAITING_FOR_CARD;
                break;
            case BufferMode.CARD_DETECTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.CARD_DETECTED;
                break;
            case BufferMode.WAITING_CARD_REMOVAL:
                result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.WAITING_CARD_REMOVAL;
                break;
            case BufferMode.CARD_REMOVED:
                result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.CARD_REMOVED;
                break;
            case BufferMode.TIMEOUT:
                result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.TIMEOUT;
                break;
            case BufferMode.CARD_NOT_SUPPORTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.CARD_NOT_SUPPORTED;
                break;
            case BufferMode.MULTIPLE_CARD_DETECTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult.MULTIPLE_CARD_DETECTED;
                break;
        }

        return result;
    }
    /// <summary>
    /// Maps the caller's VAS terminal mode to the internal TransactionFlow. VAS, DUAL, SINGLE and
    /// PAYMENT map by name, and any other value runs as DUAL.
    /// </summary>
    internal static TransactionFlow ConvertVasTerminalMode(Lorbetix.ValsaVel.ClassicDesktop.VASTerminalMode mode)
    {
        TransactionFlow result = TransactionFlow.DUAL;

        switch (mode)
        {
            case Lorbetix.ValsaVel.ClassicDesktop.VASTerminalMode.VAS:
                result = TransactionFlow.VAS;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.VASTerminalMode.DUAL:
                result = TransactionFlow.DUAL;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.VASTerminalMode.SINGLE:
                result = TransactionFlow.SINGLE;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.VASTerminalMode.PAYMENT:
                result = TransactionFlow.PAYMENT;
                break;
        }

        return result;
    }
    /// <summary>
    /// Converts the internal ColorCode outcome of a VAS read into the public VASResult. An unmapped
    /// code is reported as INCORRECT_COMMAND_DATA, the same as the explicit INCORRECT_COMMAND_DATA
    /// case.
    /// </summary>
    internal static Lorbetix.ValsaVel.ClassicDesktop.VASResult ConvertVasOutcome(ColorCode outcome)
    {
        Lorbetix.ValsaVel.ClassicDesktop.VASResult result = Lorbetix.ValsaVel.ClassicDesktop.VASResult.INCORRECT_COMMAND_DATA;
        switch (outcome)
        {
            case ColorCode.SUCCESS:
                result = Lorbetix.ValsaVel.ClassicDesktop.VASResult.SUCCESS;
                break;
            case ColorCode.VAS_DATA_NOT_FOUND:
                result = Lorbetix.ValsaVel.ClassicDesktop.VASResult.VAS_DATA_NOT_FOUND;
                break;
            case ColorCode.VAS_DATA_NOT_ACTIVATED:
                result = Lorbetix.ValsaVel.ClassicDesktop.VASResult.VAS_DATA_NOT_ACTIVATED;
                break;
            case ColorCode.USER_INTERVENTION_REQUIRED:
                result = Lorbetix.ValsaVel.ClassicDesktop.VASResult.USER_INTERVENTION_REQUIRED;
                break;
            case ColorCode.INCORRECT_COMMAND_DATA:
                result = Lorbetix.ValsaVel.ClassicDesktop.VASResult.INCORRECT_COMMAND_DATA;
                break;
            case ColorCode.UNSUPPORTED_APP_VERSION:
                result = Lorbetix.ValsaVel.ClassicDesktop.VASResult.UNSUPPORTED_APP_VERSION;
                break;
            case ColorCode.NON_VAS_CARD_DETECTED:
                result = Lorbetix.ValsaVel.ClassicDesktop.VASResult.NON_VAS_CARD_DETECTED;
                break;
        }

        return result;
    }
    /// <summary>
    /// Maps the caller's LED setting (DEFAULT, FLASH, OFF or ON) to the internal LedMode. Any other
    /// value becomes DEFAULT.
    /// </summary>
    internal static LedMode ConvertLedMode(Lorbetix.ValsaVel.ClassicDesktop.LEDMode mode)
    {
        LedMode result = LedMode.DEFAULT;

        switch (mode)
        {
            case Lorbetix.ValsaVel.ClassicDesktop.LEDMode.DEFAULT:
                result = LedMode.DEFAULT;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.LEDMode.FLASH:
                result = LedMode.FLASH;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.LEDMode.OFF:
                result = LedMode.OFF;
                break;
            case Lorbetix.ValsaVel.ClassicDesktop.LEDMode.ON:
                result = LedMode.ON;
                break;
        }

        return result;
    }
    /// <summary>
    /// Converts the internal result of an account-selection prompt to the public
    /// AccountSelectionResult. An unmapped value is reported as INVALID_SELECTION.
    /// </summary>
    internal static Lorbetix.ValsaVel.ClassicDesktop.AccountSelectionResult ConvertAccountSelection(AccountSelection selection)
    {
        Lorbetix.ValsaVel.ClassicDesktop.AccountSelectionResult result = Lorbetix.ValsaVel.ClassicDesktop.AccountSelectionResult.INVALID_SELECTION;
        switch (selection)
        {
            case AccountSelection.SUCCESS:
                result = Lorbetix.ValsaVel.ClassicDesktop.AccountSelectionResult.SUCCESS;
                break;
            // Internal CANCELLED maps to public CANCEL. This is the only rename in this converter.
            case AccountSelection.CANCELLED:
                result = Lorbetix.ValsaVel.ClassicDesktop.AccountSelectionResult.CANCEL;
                break;
            case AccountSelection.TIMEOUT:
                result = Lorbetix.ValsaVel.ClassicDesktop.AccountSelectionResult.TIMEOUT;
                break;
            case AccountSelection.INVALID_SELECTION:
                result = Lorbetix.ValsaVel.ClassicDesktop.AccountSelectionResult.INVALID_SELECTION;
                break;
        }

        return result;
    }
}
