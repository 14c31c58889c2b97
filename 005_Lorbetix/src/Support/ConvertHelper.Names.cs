// The obfuscated generation calls ConvertHelper's converters by the overloaded names wp and
// ffb..fff; each forwards to the converter of its parameter type.
namespace Lorbetix.ValsaVel.ClassicDesktop {
    using valsavel_universal;

    internal sealed partial class ConvertHelper {
        internal static Lorbetix.ValsaVel.ClassicDesktop.Error wp(ResultCode value) { return ToErrorFromNumber(value); }
        internal static Lorbetix.ValsaVel.ClassicDesktop.CheckCardResult wp(CardCheckMode value) { return ToCheckCardResultFromAlt(value); }
        internal static Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode wp(valsavel_universal.CheckCardMode value) { return ToCheckCardModeFromUniversal(value); }
        internal static Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode wp(wisepad_pcwd_ver1.CheckCardMode value) { return ToCheckCardModeFromUniversal(value); }
        internal static Lorbetix.ValsaVel.ClassicDesktop.TransactionResult wp(ErrorCode2 value) { return ToTransactionResultFromAlt(value); }
        internal static Lorbetix.ValsaVel.ClassicDesktop.PinEntryResult wp(AccountType value) { return ToPinEntryResultFromAlt(value); }
        internal static Lorbetix.ValsaVel.ClassicDesktop.PrintResult wp(ReaderState value) { return ToPrintResultFromAlt(value); }
        internal static Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus wp(TagStatus value) { return ToTerminalSettingStatusFromCode(value); }
        internal static System.Collections.Generic.Dictionary<string, Lorbetix.ValsaVel.ClassicDesktop.TerminalSettingStatus> wp(System.Collections.Generic.Dictionary<string, TagStatus> value) { return ToSerializableDictionary(value); }
        internal static System.Collections.Generic.Dictionary<string, object> wp(System.Collections.Generic.Dictionary<string, object> value) { return ToSerializableDictionary(value); }
        internal static Lorbetix.ValsaVel.ClassicDesktop.PhoneEntryResult wp(ReturnCode value) { return ToPhoneEntryResultFromAlt(value); }
        internal static Lorbetix.ValsaVel.ClassicDesktop.BatteryStatus wp(FlagSourceB value) { return ToBatteryStatusFromAlt(value); }
        internal static TransactionClass wp(Lorbetix.ValsaVel.ClassicDesktop.TransactionType value) { return ToTransactionTypeEnum(value); }
        internal static TransactionKind ffb(Lorbetix.ValsaVel.ClassicDesktop.TransactionType value) { return ToTransactionTypeAlt(value); }
        internal static CurrencyCharacterInfo[] wp(Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter[] value) { return ToCurrencyCharacterCodes(value); }
        internal static CurrencyCharacterData[] ffc(Lorbetix.ValsaVel.ClassicDesktop.CurrencyCharacter[] value) { return ToCurrencyCharacterCodesAlt(value); }
        internal static wisepad_pcwd_ver1.CheckCardMode wp(Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode value) { return ToCheckCardModeFromUniversal(value); }
        internal static wisepad_pcwd_ver1.CardScheme wp(Lorbetix.ValsaVel.ClassicDesktop.CardScheme value) { return ToWisepadCardScheme(value); }
        internal static CapkRecord2 wp(Lorbetix.ValsaVel.ClassicDesktop.CAPK value) { return ToCapkRecord(value); }
        internal static Lorbetix.ValsaVel.ClassicDesktop.CAPK wp(ApplicationEntry value) { return ToCapkFromAlternateRecord(value); }
        internal static ApplicationEntry ffe(Lorbetix.ValsaVel.ClassicDesktop.CAPK value) { return ToCapkAlternateRecord(value); }
        internal static valsavel_universal.CheckCardMode ffd(Lorbetix.ValsaVel.ClassicDesktop.CheckCardMode value) { return ToUniversalCheckCardMode(value); }
        internal static AmountPromptMode wp(Lorbetix.ValsaVel.ClassicDesktop.AmountInputType value) { return ToAmountInputTypeEnum(value); }
        internal static Lorbetix.ValsaVel.ClassicDesktop.SessionError wp(FailureKind value) { return ToSessionErrorFromAlt(value); }
        internal static valsavel_universal.ReadNdefRecord wp(Lorbetix.ValsaVel.ClassicDesktop.ReadNdefRecord value) { return ToUniversalReadNdefRecord(value); }
        internal static Lorbetix.ValsaVel.ClassicDesktop.NfcDetectCardResult wp(BufferSource value) { return ToNfcDetectCardResultFromLegacy(value); }
        internal static valsavel_universal.EncryptionKeySource wp(Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeySource value) { return ToUniversalEncryptionKeySource(value); }
        internal static KeyType wp(Lorbetix.ValsaVel.ClassicDesktop.EncryptionKeyUsage value) { return ToEncryptionKeyUsageCode(value); }
        internal static valsavel_universal.EncryptionMethod wp(Lorbetix.ValsaVel.ClassicDesktop.EncryptionMethod value) { return ToUniversalEncryptionMethod(value); }
        internal static valsavel_universal.EncryptionPaddingMethod wp(Lorbetix.ValsaVel.ClassicDesktop.EncryptionPaddingMethod value) { return ToUniversalPaddingMethod(value); }
        internal static Lorbetix.ValsaVel.ClassicDesktop.AccountSelectionResult wp(CardAction value) { return ToAccountSelectionResult(value); }
        internal static valsavel_universal.LEDMode wp(Lorbetix.ValsaVel.ClassicDesktop.LEDMode value) { return ToUniversalLedMode(value); }
        internal static valsavel_universal.VASTerminalMode wp(Lorbetix.ValsaVel.ClassicDesktop.VASTerminalMode value) { return ToUniversalVasTerminalMode(value); }
        internal static Lorbetix.ValsaVel.ClassicDesktop.VASResult wp(ColorSource value) { return ToVasResult(value); }
        internal static string wp(byte value) { return ToHexString(value); }
        internal static string wp(byte[] value) { return ToHexStringFromBytes(value); }
        internal static byte[] wp(string value) { return ToByteArrayFromHex(value); }
        internal static string fff(Lorbetix.ValsaVel.ClassicDesktop.CAPK value) { return DescribeCapk(value); }
        internal static string wp(System.Collections.Generic.List<Lorbetix.ValsaVel.ClassicDesktop.CAPK> value) { return DescribeCapkList(value); }
    }
}
