/*
 * Translates values one-to-one between pairs of parallel enumerations and record classes, so that
 * a value from one API layer (EmvSwipeApi, valsavel_universal or the unqualified types) can be
 * passed to the other. Most methods are stateless static functions that set a fallback result
 * first, overwrite it in an if-else chain or a switch when the input matches a known member, and
 * return it, so an unknown or undefined input yields that fallback rather than an exception.
 * Several chains test the underlying value 0 instead of a named member, and because the first
 * matching branch wins, where that test sits decides which result a zero-valued member gets. The
 * record and tag-array converters return null for null input, and the tag-array converters also
 * return null when any element is unrecognized. The two dictionary converters sort keys and
 * delegate each value to ToTagStatus; no method touches shared state, so calls can happen in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Has no fields and only static methods, so every result depends on the argument alone; the only
/// calls between members are from the two ToObjectDictionary overloads into ToTagStatus.
/// </summary>
internal sealed class ValueConverters
{
    /// <summary>
    /// Nothing to initialize: all members are static and callers use them through the class name,
    /// so an instance carries no state.
    /// </summary>
    public ValueConverters()
    {

    }

    /// <summary>
    /// Collapses a ReaderKind into one of three ConnectionState values: INTERRUPTED becomes
    /// IN_PROGRESS, SUCCESS stays SUCCESS, and every other member, as well as any undefined value
    /// cast from an integer, becomes FAIL. Example: ReaderKind.SUCCESS fails the first test,
    /// matches the second and returns ConnectionState.SUCCESS.
    /// </summary>
    internal static ConnectionState ConvertReaderKindToStatus(ReaderKind firmwareupdateresult_t)
    {
        // Pre-setting FAIL means an input that no branch names is reported as a failure, never as
        // progress or success.
        ConnectionState result = ConnectionState.FAIL;
        if (firmwareupdateresult_t == ReaderKind.INTERRUPTED)
        {
            result = ConnectionState.IN_PROGRESS;
        }
        else if (firmwareupdateresult_t == ReaderKind.SUCCESS)
        {
            result = ConnectionState.SUCCESS;
        }
        return result;
    }

    /// <summary>
    /// Maps an EmvSwipeApi check-card mode to the valsavel_universal mode of the same name. The
    /// overload below has the same name and differs only in parameter type, so the direction of
    /// conversion is picked by the static type of the argument; passing a value cast to the wrong
    /// enum converts the other way without any error.
    /// </summary>
    internal static valsavel_universal.CheckCardMode ToBbCheckCardMode(EmvSwipeApi.CheckCardMode mode)
    {
        // SWIPE_OR_INSERT is the answer for any input no branch matches, for example an undefined
        // value cast from an integer.
        valsavel_universal.CheckCardMode result = valsavel_universal.CheckCardMode.SWIPE_OR_INSERT;

        if (mode == EmvSwipeApi.CheckCardMode.INSERT)
        {
            result = valsavel_universal.CheckCardMode.INSERT;
        }
        else if (mode == EmvSwipeApi.CheckCardMode.SWIPE)
        {
            result = valsavel_universal.CheckCardMode.SWIPE;
        }
        else if ((int)mode == 0)
        {
            result = valsavel_universal.CheckCardMode.SWIPE_OR_INSERT;
        }
        else if (mode == EmvSwipeApi.CheckCardMode.TAP)
        {
            result = valsavel_universal.CheckCardMode.TAP;
        }
        else if (mode == EmvSwipeApi.CheckCardMode.SWIPE_OR_TAP)
        {
            result = valsavel_universal.CheckCardMode.SWIPE_OR_TAP;
        }
        else if (mode == EmvSwipeApi.CheckCardMode.INSERT_OR_TAP)
        {
            result = valsavel_universal.CheckCardMode.INSERT_OR_TAP;
        }
        else if (mode == EmvSwipeApi.CheckCardMode.SWIPE_OR_INSERT_OR_TAP)
        {
            result = valsavel_universal.CheckCardMode.SWIPE_OR_INSERT_OR_TAP;
        }
        else if (mode == EmvSwipeApi.CheckCardMode.MANUAL_PAN_ENTRY)
        {
            result = valsavel_universal.CheckCardMode.MANUAL_PAN_ENTRY;
        }
        return result;
    }

    /// <summary>
    /// Maps a valsavel_universal check-card mode back to EmvSwipeApi by name for INSERT,
    /// SWIPE_OR_INSERT, TAP, SWIPE_OR_TAP, INSERT_OR_TAP, SWIPE_OR_INSERT_OR_TAP and
    /// MANUAL_PAN_ENTRY; the underlying value 0 gives SWIPE, and anything unmatched gives
    /// SWIPE_OR_INSERT.
    /// </summary>
    internal static EmvSwipeApi.CheckCardMode ToBbCheckCardMode(valsavel_universal.CheckCardMode mode)
    {
        EmvSwipeApi.CheckCardMode result = EmvSwipeApi.CheckCardMode.SWIPE_OR_INSERT;
        if (mode == valsavel_universal.CheckCardMode.INSERT)
        {
            result = EmvSwipeApi.CheckCardMode.INSERT;
        }
        else if ((int)mode == 0)
        {
            result = EmvSwipeApi.CheckCardMode.SWIPE;
        }
        else if (mode == valsavel_universal.CheckCardMode.SWIPE_OR_INSERT)
        {
            result = EmvSwipeApi.CheckCardMode.SWIPE_OR_INSERT;
        }
        else if (mode == valsavel_universal.CheckCardMode.TAP)
        {
            result = EmvSwipeApi.CheckCardMode.TAP;
        }
        else if (mode == valsavel_universal.CheckCardMode.SWIPE_OR_TAP)
        {
            result = EmvSwipeApi.CheckCardMode.SWIPE_OR_TAP;
        }
        else if (mode == valsavel_universal.CheckCardMode.INSERT_OR_TAP)
        {
            result = EmvSwipeApi.CheckCardMode.INSERT_OR_TAP;
        }
        else if (mode == valsavel_universal.CheckCardMode.SWIPE_OR_INSERT_OR_TAP)
        {
            result = EmvSwipeApi.CheckCardMode.SWIPE_OR_INSERT_OR_TAP;
        }
        else if (mode == valsavel_universal.CheckCardMode.MANUAL_PAN_ENTRY)
        {
            result = EmvSwipeApi.CheckCardMode.MANUAL_PAN_ENTRY;
        }
        return result;
    }

    /// <summary>
    /// Narrows a CardCheckSource to one of three EmvSwipeApi modes: INSERT, SWIPE, or
    /// SWIPE_OR_INSERT for the zero value and for anything else. No input can produce a tap or
    /// manual-entry mode through this method.
    /// </summary>
    internal static EmvSwipeApi.CheckCardMode ConvertCardCheckSourceToEmvMode(CardCheckSource mode)
    {
        EmvSwipeApi.CheckCardMode result = EmvSwipeApi.CheckCardMode.SWIPE_OR_INSERT;
        if (mode == CardCheckSource.INSERT)
        {
            result = EmvSwipeApi.CheckCardMode.INSERT;
        }
        else if (mode == CardCheckSource.SWIPE)
        {
            result = EmvSwipeApi.CheckCardMode.SWIPE;
        }
        else if ((int)mode == 0)
        {
            result = EmvSwipeApi.CheckCardMode.SWIPE_OR_INSERT;
        }
        return result;
    }

    /// <summary>
    /// Same three-way reduction as ConvertReaderKindToStatus, but from ConnectionState2:
    /// UPDATE_INTERRUPT becomes IN_PROGRESS, UPDATE_SUCCESS becomes SUCCESS and everything else
    /// becomes FAIL, so every other member a caller might receive looks the same in the result.
    /// </summary>
    internal static ConnectionState ConvertReaderVariantToStatus(ConnectionState2 firmwareupdateresult_t)
    {
        ConnectionState result = ConnectionState.FAIL;
        if (firmwareupdateresult_t == ConnectionState2.UPDATE_INTERRUPT)
        {
            result = ConnectionState.IN_PROGRESS;
        }
        else if (firmwareupdateresult_t == ConnectionState2.UPDATE_SUCCESS)
        {
            result = ConnectionState.SUCCESS;
        }
        return result;
    }

    /// <summary>
    /// Maps TransactionType2 to TransactionKind2 by name for CASHBACK, INQUIRY, PAYMENT, REFUND,
    /// SERVICES and TRANSFER; the zero value and any unmatched input give GOODS.
    /// ToTransactionCategory runs the identical chain into TransactionKind, so a transaction type
    /// added to one method has to be added to the other for the two to agree.
    /// </summary>
    internal static TransactionKind2 ConvertTransactionTypeToTi(TransactionType2 transactiontype_t)
    {
        // GOODS serves both as the zero-value result and as the fallback, so an unlisted type
        // becomes a goods sale instead of an error.
        TransactionKind2 result = TransactionKind2.GOODS;

        if (transactiontype_t == TransactionType2.CASHBACK)
        {
            result = TransactionKind2.CASHBACK;
        }
        else if ((int)transactiontype_t == 0)
        {
            result = TransactionKind2.GOODS;
        }
        else if (transactiontype_t == TransactionType2.INQUIRY)
        {
            result = TransactionKind2.INQUIRY;
        }
        else if (transactiontype_t == TransactionType2.PAYMENT)
        {
            result = TransactionKind2.PAYMENT;
        }
        else if (transactiontype_t == TransactionType2.REFUND)
        {
            result = TransactionKind2.REFUND;
        }
        else if (transactiontype_t == TransactionType2.SERVICES)
        {
            result = TransactionKind2.SERVICES;
        }
        else if (transactiontype_t == TransactionType2.TRANSFER)
        {
            result = TransactionKind2.TRANSFER;
        }
        return result;
    }

    /// <summary>
    /// Twin of ConvertTransactionTypeToTi with TransactionKind as the target; the same seven
    /// outcomes and the same GOODS fallback apply. Example: TransactionType2.REFUND, if it is not
    /// the zero-valued member, fails the CASHBACK, zero, INQUIRY and PAYMENT tests and returns
    /// TransactionKind.REFUND.
    /// </summary>
    internal static TransactionKind ToTransactionCategory(TransactionType2 transactiontype_t)
    {
        TransactionKind result = TransactionKind.GOODS;

        if (transactiontype_t == TransactionType2.CASHBACK)
        {
            result = TransactionKind.CASHBACK;
        }
        else if ((int)transactiontype_t == 0)
        {
            result = TransactionKind.GOODS;
        }
        else if (transactiontype_t == TransactionType2.INQUIRY)
        {
            result = TransactionKind.INQUIRY;
        }
        else if (transactiontype_t == TransactionType2.PAYMENT)
        {
            result = TransactionKind.PAYMENT;
        }
        else if (transactiontype_t == TransactionType2.REFUND)
        {
            result = TransactionKind.REFUND;
        }
        else if (transactiontype_t == TransactionType2.SERVICES)
        {
            result = TransactionKind.SERVICES;
        }
        else if (transactiontype_t == TransactionType2.TRANSFER)
        {
            result = TransactionKind.TRANSFER;
        }
        return result;
    }

    /// <summary>
    /// Converts each TagData element to the CardTag of the same name at the same index, so
    /// result[i] always corresponds to tags[i]. Null gives null and an empty array gives an empty
    /// array. If any element matches no branch, the whole call returns null and the partly filled
    /// array is discarded, so null means either no input or at least one unsupported tag. Example:
    /// {AMOUNT, FLOOR_LIMIT} gives {CardTag.AMOUNT, CardTag.FLOOR_LIMIT}; adding an unlisted tag as
    /// a third element gives null.
    /// </summary>
    internal static CardTag[] ToCardTagArray(TagData[] tags)
    {
        if (tags == null)
            return null;
        // Sized to the input because every element maps to exactly one output; nothing is
        // filtered, so lengths always match when a result is returned.
        CardTag[] result = new CardTag[tags.Length];

        // Elements are independent; the chain is evaluated from the top for each one, and the
        // first element that matches no branch ends the loop and the method.
        for (int i = 0; i < tags.Length; i++)
        {
            if (tags[i] == TagData.AMOUNT)
                result[i] = CardTag.AMOUNT;
            else if (tags[i] == TagData.AMOUNT_OTHER)
                result[i] = CardTag.AMOUNT_OTHER;

            else if (tags[i] == TagData.FORCE_ONLINE)
                result[i] = CardTag.FORCE_ONLINE;
            else if (tags[i] == TagData.REASON_ONLINE_CODE)
                result[i] = CardTag.REASON_ONLINE_CODE;
            else if (tags[i] == TagData.TERMINAL_COUNTRY_CODE)
                result[i] = CardTag.TERMINAL_COUNTRY_CODE;
            else if (tags[i] == TagData.CVM_LIMIT)
                result[i] = CardTag.CVM_LIMIT;
            else if (tags[i] == TagData.TRANSACTION_LIMIT)
                result[i] = CardTag.TRANSACTION_LIMIT;
            else if (tags[i] == TagData.FLOOR_LIMIT)
                result[i] = CardTag.FLOOR_LIMIT;
            else if (tags[i] == TagData.PRIORITY)
                result[i] = CardTag.PRIORITY;
            else if (tags[i] == TagData.RESULT)
                result[i] = CardTag.RESULT;
            else if (tags[i] == TagData.TERMINAL_CAPABILITIES)
                result[i] = CardTag.TERMINAL_CAPABILITIES;
            else if (tags[i] == TagData.TRANSACTION_CURRENCY_CODE)
                result[i] = CardTag.TRANSACTION_CURRENCY_CODE;
            else if (tags[i] == TagData.TRANSACTION_CURRENCY_EXPONENT)
                result[i] = CardTag.TRANSACTION_CURRENCY_EXPONENT;
            else if (tags[i] == TagData.TAG_9F39_POS_ENTRY_MODE)
                result[i] = CardTag.TAG_9F39_POS_ENTRY_MODE;
            else if (tags[i] == TagData.BATCH_DATA_CAPTURE)
                result[i] = CardTag.BATCH_DATA_CAPTURE;
            else if (tags[i] == TagData.ONLINE_DATA_CAPTURE)
                result[i] = CardTag.ONLINE_DATA_CAPTURE;
            else if (tags[i] == TagData.CVM_RESULT)
                result[i] = CardTag.CVM_RESULT;
            else if (tags[i] == TagData.SECOND_TAP)
                result[i] = CardTag.SECOND_TAP;
            else if (tags[i] == TagData.DATA_STORAGE_1)
                result[i] = CardTag.DATA_STORAGE_1;
            else if (tags[i] == TagData.DATA_STORAGE_2)
                result[i] = CardTag.DATA_STORAGE_2;
            else if (tags[i] == TagData.DATA_STORAGE_3)
                result[i] = CardTag.DATA_STORAGE_3;
            else if (tags[i] == TagData.DATA_STORAGE_4)
                result[i] = CardTag.DATA_STORAGE_4;
            else if (tags[i] == TagData.ALWAYS_OFFLINE)
                result[i] = CardTag.ALWAYS_OFFLINE;
            else if (tags[i] == TagData.FORCE_UNKNOWN_PAN)
                result[i] = CardTag.FORCE_UNKNOWN_PAN;
            else if (tags[i] == TagData.ENFORCE_TAC_HIERARCHY)
                result[i] = CardTag.ENFORCE_TAC_HIERARCHY;
            else if (tags[i] == TagData.ENFORCE_TAC_REQUIREMENTS_ONLINE_OR_DECLINE)
                result[i] = CardTag.ENFORCE_TAC_REQUIREMENTS_ONLINE_OR_DECLINE;
            else if (tags[i] == TagData.ENFORCE_TAC_REQUIREMENTS_OFFLINE_OR_DECLINE)
                result[i] = CardTag.ENFORCE_TAC_REQUIREMENTS_OFFLINE_OR_DECLINE;
            else if (tags[i] == TagData.EXCEPTION_FILE_CHECK)
                result[i] = CardTag.EXCEPTION_FILE_CHECK;
            else if (tags[i] == TagData.TAC_DC)
                result[i] = CardTag.TAC_DC;
            else if (tags[i] == TagData.TAC_DENIAL)
                result[i] = CardTag.TAC_DENIAL;
            else if (tags[i] == TagData.TAC_DEFAULT)
                result[i] = CardTag.TAC_DEFAULT;
            else if (tags[i] == TagData.TAC_ONLINE)
                result[i] = CardTag.TAC_ONLINE;
            else if (tags[i] == TagData.TAG_9F16_MERCHANT_IDENTIFIER)
                result[i] = CardTag.TAG_9F16_MERCHANT_IDENTIFIER;
            else if (tags[i] == TagData.TAG_9F1C_TERMINAL_IDENTIFICATION)
                result[i] = CardTag.TAG_9F1C_TERMINAL_IDENTIFICATION;
            else if (tags[i] == TagData.TAG_9F35_TERMINAL_TYPE)
                result[i] = CardTag.TAG_9F35_TERMINAL_TYPE;
            else if (tags[i] == TagData.TAG_9F40_ADDITIONAL_TERMINAL_CAPABILITIES)
                result[i] = CardTag.TAG_9F40_ADDITIONAL_TERMINAL_CAPABILITIES;
            else if (tags[i] == TagData.TAG_9F15_MERCHANT_CATEGORY_CODE)
                result[i] = CardTag.TAG_9F15_MERCHANT_CATEGORY_CODE;
            else if (tags[i] == TagData.TAG_9F4E_MERCHANT_NAME_AND_LOCATION)
                result[i] = CardTag.TAG_9F4E_MERCHANT_NAME_AND_LOCATION;
            else
                return null;
        }

        // Only reached when every element matched a branch, so the returned array has no
        // default-valued gaps.
        return result;
    }

    /// <summary>
    /// Same element-wise translation as ToCardTagArray, with the same null, empty and
    /// all-or-nothing rules, but into CurrencyCharacterData. The two branch lists name the same
    /// members in the same order, so a tag added to one and not the other makes them disagree about
    /// which inputs return null.
    /// </summary>
    internal static CurrencyCharacterData[] ToTagKindArray(TagData[] tags)
    {
        if (tags == null)
            return null;
        // One output slot per input element; the array is returned only if every slot gets filled.
        CurrencyCharacterData[] result = new CurrencyCharacterData[tags.Length];

        for (int i = 0; i < tags.Length; i++)
        {
            if (tags[i] == TagData.AMOUNT)
                result[i] = CurrencyCharacterData.AMOUNT;
            else if (tags[i] == TagData.AMOUNT_OTHER)
                result[i] = CurrencyCharacterData.AMOUNT_OTHER;

            else if (tags[i] == TagData.FORCE_ONLINE)
                result[i] = CurrencyCharacterData.FORCE_ONLINE;
            else if (tags[i] == TagData.REASON_ONLINE_CODE)
                result[i] = CurrencyCharacterData.REASON_ONLINE_CODE;
            else if (tags[i] == TagData.TERMINAL_COUNTRY_CODE)
                result[i] = CurrencyCharacterData.TERMINAL_COUNTRY_CODE;
            else if (tags[i] == TagData.CVM_LIMIT)
                result[i] = CurrencyCharacterData.CVM_LIMIT;
            else if (tags[i] == TagData.TRANSACTION_LIMIT)
                result[i] = CurrencyCharacterData.TRANSACTION_LIMIT;
            else if (tags[i] == TagData.FLOOR_LIMIT)
                result[i] = CurrencyCharacterData.FLOOR_LIMIT;
            else if (tags[i] == TagData.PRIORITY)
                result[i] = CurrencyCharacterData.PRIORITY;
            else if (tags[i] == TagData.RESULT)
                result[i] = CurrencyCharacterData.RESULT;
            else if (tags[i] == TagData.TERMINAL_CAPABILITIES)
                result[i] = CurrencyCharacterData.TERMINAL_CAPABILITIES;
            else if (tags[i] == TagData.TRANSACTION_CURRENCY_CODE)
                result[i] = CurrencyCharacterData.TRANSACTION_CURRENCY_CODE;
            else if (tags[i] == TagData.TRANSACTION_CURRENCY_EXPONENT)
                result[i] = CurrencyCharacterData.TRANSACTION_CURRENCY_EXPONENT;
            else if (tags[i] == TagData.TAG_9F39_POS_ENTRY_MODE)
                result[i] = CurrencyCharacterData.TAG_9F39_POS_ENTRY_MODE;
            else if (tags[i] == TagData.BATCH_DATA_CAPTURE)
                result[i] = CurrencyCharacterData.BATCH_DATA_CAPTURE;
            else if (tags[i] == TagData.ONLINE_DATA_CAPTURE)
                result[i] = CurrencyCharacterData.ONLINE_DATA_CAPTURE;
            else if (tags[i] == TagData.CVM_RESULT)
                result[i] = CurrencyCharacterData.CVM_RESULT;
            else if (tags[i] == TagData.SECOND_TAP)
                result[i] = CurrencyCharacterData.SECOND_TAP;
            else if (tags[i] == TagData.DATA_STORAGE_1)
                result[i] = CurrencyCharacterData.DATA_STORAGE_1;
            else if (tags[i] == TagData.DATA_STORAGE_2)
                result[i] = CurrencyCharacterData.DATA_STORAGE_2;
            else if (tags[i] == TagData.DATA_STORAGE_3)
                result[i] = CurrencyCharacterData.DATA_STORAGE_3;
            else if (tags[i] == TagData.DATA_STORAGE_4)
                result[i] = CurrencyCharacterData.DATA_STORAGE_4;
            else if (tags[i] == TagData.ALWAYS_OFFLINE)
                result[i] = CurrencyCharacterData.ALWAYS_OFFLINE;
            else if (tags[i] == TagData.FORCE_UNKNOWN_PAN)
                result[i] = CurrencyCharacterData.FORCE_UNKNOWN_PAN;
            else if (tags[i] == TagData.ENFORCE_TAC_HIERARCHY)
                result[i] = CurrencyCharacterData.ENFORCE_TAC_HIERARCHY;
            else if (tags[i] == TagData.ENFORCE_TAC_REQUIREMENTS_ONLINE_OR_DECLINE)
                result[i] = CurrencyCharacterData.ENFORCE_TAC_REQUIREMENTS_ONLINE_OR_DECLINE;
            else if (tags[i] == TagData.ENFORCE_TAC_REQUIREMENTS_OFFLINE_OR_DECLINE)
                result[i] = CurrencyCharacterData.ENFORCE_TAC_REQUIREMENTS_OFFLINE_OR_DECLINE;
            else if (tags[i] == TagData.EXCEPTION_FILE_CHECK)
                result[i] = CurrencyCharacterData.EXCEPTION_FILE_CHECK;
            else if (tags[i] == TagData.TAC_DC)
                result[i] = CurrencyCharacterData.TAC_DC;
            else if (tags[i] == TagData.TAC_DENIAL)
                result[i] = CurrencyCharacterData.TAC_DENIAL;
            else if (tags[i] == TagData.TAC_DEFAULT)
                result[i] = CurrencyCharacterData.TAC_DEFAULT;
            else if (tags[i] == TagData.TAC_ONLINE)
                result[i] = CurrencyCharacterData.TAC_ONLINE;
            else if (tags[i] == TagData.TAG_9F16_MERCHANT_IDENTIFIER)
                result[i] = CurrencyCharacterData.TAG_9F16_MERCHANT_IDENTIFIER;
            else if (tags[i] == TagData.TAG_9F1C_TERMINAL_IDENTIFICATION)
                result[i] = CurrencyCharacterData.TAG_9F1C_TERMINAL_IDENTIFICATION;
            else if (tags[i] == TagData.TAG_9F35_TERMINAL_TYPE)
                result[i] = CurrencyCharacterData.TAG_9F35_TERMINAL_TYPE;
            else if (tags[i] == TagData.TAG_9F40_ADDITIONAL_TERMINAL_CAPABILITIES)
                result[i] = CurrencyCharacterData.TAG_9F40_ADDITIONAL_TERMINAL_CAPABILITIES;
            else if (tags[i] == TagData.TAG_9F15_MERCHANT_CATEGORY_CODE)
                result[i] = CurrencyCharacterData.TAG_9F15_MERCHANT_CATEGORY_CODE;
            else if (tags[i] == TagData.TAG_9F4E_MERCHANT_NAME_AND_LOCATION)
                result[i] = CurrencyCharacterData.TAG_9F4E_MERCHANT_NAME_AND_LOCATION;
            else
                return null;
        }

        return result;
    }

    /// <summary>
    /// Maps an EmvSwipeApi.EmvOption to BacklightMode: only START_WITH_FORCE_ONLINE maps to
    /// START_WITH_FORCE_ONLINE, and the zero value plus every unmatched option give START. The zero
    /// test comes first, so a zero-valued START_WITH_FORCE_ONLINE would also yield START.
    /// </summary>
    internal static BacklightMode ToEmvOptionKind(EmvSwipeApi.EmvOption emvOption)
    {
        BacklightMode result = BacklightMode.START;
        if ((int)emvOption == 0)
        {
            result = BacklightMode.START;
        }
        else if (emvOption == EmvSwipeApi.EmvOption.START_WITH_FORCE_ONLINE)
        {
            result = BacklightMode.START_WITH_FORCE_ONLINE;
        }
        return result;
    }

    /// <summary>
    /// Same two-way mapping as ToEmvOptionKind, but into valsavel_universal.EmvOption; START is
    /// again both the zero-value result and the fallback.
    /// </summary>
    internal static valsavel_universal.EmvOption ToBbEmvOption(EmvSwipeApi.EmvOption emvOption)
    {
        valsavel_universal.EmvOption result = valsavel_universal.EmvOption.START;
        if ((int)emvOption == 0)
        {
            result = valsavel_universal.EmvOption.START;
        }
        else if (emvOption == EmvSwipeApi.EmvOption.START_WITH_FORCE_ONLINE)
        {
            result = valsavel_universal.EmvOption.START_WITH_FORCE_ONLINE;
        }
        return result;
    }

    /// <summary>
    /// Builds a new ApplicationEntry from a CapkRecord by assigning seven fields pair by pair, with
    /// no checks or conversion; a null record gives null instead of throwing. ToTransactionData
    /// assigns the same seven pairs in the other direction, so a field added on one side needs
    /// matching lines in both methods.
    /// </summary>
    internal static ApplicationEntry ToTransactionRecord(CapkRecord c)
    {
        if (c == null)
            return null;

        // The object initializer runs after ApplicationEntry's parameterless constructor, so any
        // field not listed keeps whatever that constructor leaves in it.
        return new ApplicationEntry
        {
            ata = c.ejk,
            asy = c.eji,
            asx = c.ejh,
            asv = c.ejf,
            asz = c.ejj,
            asw = c.ejg,
            atb = c.ejl,
        };
    }

    /// <summary>
    /// Same seven-field copy as ToTransactionRecord, but into a KeyRecord;
    /// ToTransactionDataFromBlock is its counterpart in the other direction. Null input returns
    /// null.
    /// </summary>
    internal static KeyRecord ToTransactionBlock(CapkRecord c)
    {
        if (c == null)
            return null;

        // Reads the CapkRecord fields in the same order as ToTransactionRecord: ejk, eji, ejh,
        // ejf, ejj, ejg, ejl.
        return new KeyRecord
        {
            dnr = c.ejk,
            dnp = c.eji,
            dno = c.ejh,
            dnm = c.ejf,
            dnq = c.ejj,
            dnn = c.ejg,
            dns = c.ejl,
        };
    }

    /// <summary>
    /// Reverse of ToTransactionRecord: each CapkRecord field is assigned from the ApplicationEntry
    /// field that ToTransactionRecord fills from it; a null entry gives null.
    /// </summary>
    internal static CapkRecord ToTransactionData(ApplicationEntry c)
    {
        if (c == null)
            return null;

        return new CapkRecord
        {
            ejk = c.ata,
            eji = c.asy,
            ejh = c.asx,
            ejf = c.asv,
            ejj = c.asz,
            ejg = c.asw,
            ejl = c.atb,
        };
    }

    /// <summary>
    /// Reverse of ToTransactionBlock, pairing each CapkRecord field with the KeyRecord field that
    /// ToTransactionBlock fills from it; null input returns null.
    /// </summary>
    internal static CapkRecord ToTransactionDataFromBlock(KeyRecord c)
    {
        if (c == null)
            return null;

        return new CapkRecord
        {
            ejk = c.dnr,
            eji = c.dnp,
            ejh = c.dno,
            ejf = c.dnm,
            ejj = c.dnq,
            ejg = c.dnn,
            ejl = c.dns,
        };
    }

    /// <summary>
    /// Translates a KeyExchangeMethod to the valsavel_universal key source of the same name for all
    /// six listed members; any other value keeps the pre-set BY_DEVICE_16_BYTES_RANDOM_NUMBER,
    /// which is also the explicit result for that member.
    /// </summary>
    internal static valsavel_universal.EncryptionKeySource ToEncryptionKeySource(KeyExchangeMethod enckeysrc)
    {
        valsavel_universal.EncryptionKeySource result = valsavel_universal.EncryptionKeySource.BY_DEVICE_16_BYTES_RANDOM_NUMBER;
        // The default case only breaks, so the value set before the switch is the answer for
        // unlisted input. A switch also makes the compiler reject two case labels with the same
        // constant value, which the if-else chains in this class cannot catch.
        switch (enckeysrc)
        {
            case KeyExchangeMethod.BOTH:
               result = valsavel_universal.EncryptionKeySource.BOTH;
               break;
            case KeyExchangeMethod.BY_DEVICE_16_BYTES_RANDOM_NUMBER:
               result = valsavel_universal.EncryptionKeySource.BY_DEVICE_16_BYTES_RANDOM_NUMBER;
               break;
            case KeyExchangeMethod.BY_DEVICE_8_BYTES_RANDOM_NUMBER:
               result = valsavel_universal.EncryptionKeySource.BY_DEVICE_8_BYTES_RANDOM_NUMBER;
               break;
            case KeyExchangeMethod.BY_SERVER_16_BYTES_WORKING_KEY:
               result = valsavel_universal.EncryptionKeySource.BY_SERVER_16_BYTES_WORKING_KEY;
               break;
            case KeyExchangeMethod.BY_SERVER_8_BYTES_WORKING_KEY:
               result = valsavel_universal.EncryptionKeySource.BY_SERVER_8_BYTES_WORKING_KEY;
               break;
            case KeyExchangeMethod.STORED_IN_DEVICE_16_BYTES_KEY:
               result = valsavel_universal.EncryptionKeySource.STORED_IN_DEVICE_16_BYTES_KEY;
               break;
            default:
                break;
        }

        return result;
    }

    /// <summary>
    /// TAK, TEK and TPK map by name; any other KeySlotType also returns TAK, so the result cannot
    /// tell an unrecognized slot apart from TAK.
    /// </summary>
    internal static KeyType ToKeyType(KeySlotType keyTag)
    {

        KeyType keyTagType_t = KeyType.TAK;
        switch (keyTag)
        {
            case KeySlotType.TAK:
                keyTagType_t = KeyType.TAK;
                break;
            case KeySlotType.TEK:
                keyTagType_t = KeyType.TEK;
                break;
            case KeySlotType.TPK:
                keyTagType_t = KeyType.TPK;
                break;
            default:
                break;
        }

        return keyTagType_t;
    }

    /// <summary>
    /// Maps eight CryptoMode members to the valsavel_universal encryption method of the same name:
    /// AES_CBC, AES_ECB, MAC_ANSI_X9_19, MAC_ANSI_X9_9, MAC_METHOD_1, MAC_METHOD_2, TDES_CBC and
    /// TDES_ECB. Unlisted values keep the pre-set TDES_ECB, which is also the explicit result for
    /// TDES_ECB.
    /// </summary>
    internal static valsavel_universal.EncryptionMethod ToEncryptionMethod(CryptoMode method)
    {
        valsavel_universal.EncryptionMethod encryption_method_t = valsavel_universal.EncryptionMethod.TDES_ECB;
        switch (method)
        {
            case CryptoMode.AES_CBC:
                encryption_method_t = valsavel_universal.EncryptionMethod.AES_CBC;
                break;
            case CryptoMode.AES_ECB:
                encryption_method_t = valsavel_universal.EncryptionMethod.AES_ECB;
                break;
            case CryptoMode.MAC_ANSI_X9_19:
                encryption_method_t = valsavel_universal.EncryptionMethod.MAC_ANSI_X9_19;
                break;
            case CryptoMode.MAC_ANSI_X9_9:
                encryption_method_t = valsavel_universal.EncryptionMethod.MAC_ANSI_X9_9;
                break;
            case CryptoMode.MAC_METHOD_1:
                encryption_method_t = valsavel_universal.EncryptionMethod.MAC_METHOD_1;
                break;
            case CryptoMode.MAC_METHOD_2:
                encryption_method_t = valsavel_universal.EncryptionMethod.MAC_METHOD_2;
                break;
            case CryptoMode.TDES_CBC:
                encryption_method_t = valsavel_universal.EncryptionMethod.TDES_CBC;
                break;
            case CryptoMode.TDES_ECB:
                encryption_method_t = valsavel_universal.EncryptionMethod.TDES_ECB;
                break;
            default:
                break;
        }

        return encryption_method_t;
    }

    /// <summary>
    /// Selects ZERO_PADDING for the zero value and PKCS7 only for PaddingMode.PKCS7. A non-zero
    /// input that is not PKCS7 enters the outer branch, fails the inner test and keeps the
    /// ZERO_PADDING set at the start, so every unmatched value is padded with zeros.
    /// </summary>
    internal static valsavel_universal.EncryptionPaddingMethod ToEncryptionPaddingMethod(PaddingMode method)
    {

        valsavel_universal.EncryptionPaddingMethod encryptionPaddingMethod_t = valsavel_universal.EncryptionPaddingMethod.ZERO_PADDING;
        // Splitting on zero first means a zero-valued PKCS7 would never reach the inner test and
        // would return ZERO_PADDING.
        if ((int)method != 0)
        {
            if (method == PaddingMode.PKCS7)
            {
                encryptionPaddingMethod_t = valsavel_universal.EncryptionPaddingMethod.PKCS7;
            }

        }
        else
        {
            // Reassigns the value already set at the start, so the result is the same with or
            // without it.
            encryptionPaddingMethod_t = valsavel_universal.EncryptionPaddingMethod.ZERO_PADDING;
        }

        return encryptionPaddingMethod_t;
    }

    /// <summary>
    /// Only the zero value gives OFFLINE; ONLINE and every other ModeRequest value, declared or
    /// not, give ONLINE. Because the zero test comes first, a zero-valued ONLINE would return
    /// OFFLINE.
    /// </summary>
    internal static EncryptionMode ToToggleState(ModeRequest c)
    {
        EncryptionMode result = EncryptionMode.ONLINE;
        if ((int)c == 0)
        {
            result = EncryptionMode.OFFLINE;
        }
        else if (c == ModeRequest.ONLINE)
        {
            result = EncryptionMode.ONLINE;
        }
        return result;
    }

    /// <summary>
    /// Maps ten named ErrorCode members to the ResultCode2 members of the same name; the zero value
    /// and any unmatched code give CANCEL_OR_ENTER. The zero test sits after AMOUNT_OK_OR_NOT and
    /// CALL_YOUR_BANK, so either of those keeps its own name if it is zero-valued, while a
    /// zero-valued member tested later, such as CARD_ERROR, would come out as CANCEL_OR_ENTER.
    /// </summary>
    internal static ResultCode2 ToResultCode(ErrorCode c)
    {
        ResultCode2 result = ResultCode2.CANCEL_OR_ENTER;
        if (c == ErrorCode.AMOUNT_OK_OR_NOT)
        {
            result = ResultCode2.AMOUNT_OK_OR_NOT;
        }
        else if (c == ErrorCode.CALL_YOUR_BANK)
        {
            result = ResultCode2.CALL_YOUR_BANK;
        }
        else if ((int)c == 0)
        {
            result = ResultCode2.CANCEL_OR_ENTER;
        }
        else if (c == ErrorCode.CARD_ERROR)
        {
            result = ResultCode2.CARD_ERROR;
        }
        else if (c == ErrorCode.DECLINED)
        {
            result = ResultCode2.DECLINED;
        }
        else if (c == ErrorCode.ENTER_PIN)
        {
            result = ResultCode2.ENTER_PIN;
        }
        else if (c == ErrorCode.INCORRECT_PIN)
        {
            result = ResultCode2.INCORRECT_PIN;
        }
        else if (c == ErrorCode.INSERT_CARD)
        {
            result = ResultCode2.INSERT_CARD;
        }
        else if (c == ErrorCode.INSERT_OR_TAP_CARD)
        {
            result = ResultCode2.INSERT_OR_TAP_CARD;
        }
        else if (c == ErrorCode.INSERT_OR_SWIPE_CARD)
        {
            result = ResultCode2.INSERT_OR_SWIPE_CARD;
        }
        else if (c == ErrorCode.TAP_CARD_AGAIN)
        {
            result = ResultCode2.TAP_CARD_AGAIN;
        }
        return result;
    }

    /// <summary>
    /// Translates a ResultCode event to the ResultCode2 member of the same name across twenty-eight
    /// branches with no zero-value test, so the order of the tests only matters for members that
    /// share a value. Anything without a branch gives CANCEL_OR_ENTER. Example:
    /// ResultCode.REMOVE_CARD fails the first seventeen tests, matches the eighteenth and returns
    /// ResultCode2.REMOVE_CARD.
    /// </summary>
    internal static ResultCode2 ToResultCodeFromEvent(ResultCode msg_t)
    {
        // No branch assigns CANCEL_OR_ENTER, so this initial value is the only way it is returned.
        ResultCode2 result = ResultCode2.CANCEL_OR_ENTER;
        if (msg_t == ResultCode.ACQUIRING_TRANSACTION)
        {
            result = ResultCode2.ACQUIRING_TRANSACTION;
        }
        else if (msg_t == ResultCode.ACQUIRING_TRANSACTION_PLEASE_WAIT)
        {
            result = ResultCode2.ACQUIRING_TRANSACTION_PLEASE_WAIT;
        }
        else if (msg_t == ResultCode.ACQUISITION_DATA_ERROR)
        {
            result = ResultCode2.ACQUISITION_DATA_ERROR;
        }
        else if (msg_t == ResultCode.AMOUNT_OK_OR_NOT)
        {
            result = ResultCode2.AMOUNT_OK_OR_NOT;
        }
        else if (msg_t == ResultCode.APPLICATION_EXPIRED)
        {
            result = ResultCode2.APPLICATION_EXPIRED;
        }
        else if (msg_t == ResultCode.APPROVED)
        {
            result = ResultCode2.APPROVED;
        }
        else if (msg_t == ResultCode.CALL_YOUR_BANK)
        {
            result = ResultCode2.CALL_YOUR_BANK;
        }
        else if (msg_t == ResultCode.CARD_ERROR)
        {
            result = ResultCode2.CARD_ERROR;
        }
        else if (msg_t == ResultCode.DECLINED)
        {
            result = ResultCode2.DECLINED;
        }
        else if (msg_t == ResultCode.ENTER_PIN)
        {
            result = ResultCode2.ENTER_PIN;
        }
        else if (msg_t == ResultCode.ICC_DATA_MISSING)
        {
            result = ResultCode2.ICC_DATA_MISSING;
        }
        else if (msg_t == ResultCode.INCORRECT_PIN)
        {
            result = ResultCode2.INCORRECT_PIN;
        }
        else if (msg_t == ResultCode.INSERT_CARD)
        {
            result = ResultCode2.INSERT_CARD;
        }
        else if (msg_t == ResultCode.INSERT_OR_SWIPE_CARD)
        {
            result = ResultCode2.INSERT_OR_SWIPE_CARD;
        }
        else if (msg_t == ResultCode.INSERT_OR_TAP_CARD)
        {
            result = ResultCode2.INSERT_OR_TAP_CARD;
        }
        else if (msg_t == ResultCode.MULTIPLE_CARDS_DETECTED)
        {
            result = ResultCode2.MULTIPLE_CARDS_DETECTED;
        }
        else if (msg_t == ResultCode.PIN_TRY_LIMIT_EXCEEDED)
        {
            result = ResultCode2.PIN_TRY_LIMIT_EXCEEDED;
        }
        else if (msg_t == ResultCode.REMOVE_CARD)
        {
            result = ResultCode2.REMOVE_CARD;
        }
        else if (msg_t == ResultCode.RESP_CODE_A2)
        {
            result = ResultCode2.RESP_CODE_A2;
        }
        else if (msg_t == ResultCode.RESP_CODE_Z1)
        {
            result = ResultCode2.RESP_CODE_Z1;
        }
        else if (msg_t == ResultCode.RESP_CODE_Z3)
        {
            result = ResultCode2.RESP_CODE_Z3;
        }
        else if (msg_t == ResultCode.SELECT_PAYMENT_METHOD)
        {
            result = ResultCode2.SELECT_PAYMENT_METHOD;
        }
        else if (msg_t == ResultCode.TAP_CARD_AGAIN)
        {
            result = ResultCode2.TAP_CARD_AGAIN;
        }
        else if (msg_t == ResultCode.USE_CHIP_READER)
        {
            result = ResultCode2.USE_CHIP_READER;
        }
        else if (msg_t == ResultCode.USE_MAG_STRIPE)
        {
            result = ResultCode2.USE_MAG_STRIPE;
        }
        else if (msg_t == ResultCode.USER_CONFIRM_REQUEST)
        {
            result = ResultCode2.USER_CONFIRM_REQUEST;
        }
        else if (msg_t == ResultCode.FINAL_CONFIRM)
        {
            result = ResultCode2.FINAL_CONFIRM;
        }
        else if (msg_t == ResultCode.SHOW_THANK_YOU)
        {
            result = ResultCode2.SHOW_THANK_YOU;
        }
        return result;
    }

    /// <summary>
    /// Returns DISABLE only for a zero-valued FlagSourceA that is not ENABLE; ENABLE and every
    /// other value give ENABLE, so an unrecognized input is treated as enabled.
    /// </summary>
    internal static BatteryLevel ToFlagStateFromA(FlagSourceA t_)
    {

        BatteryLevel result = BatteryLevel.ENABLE;
        if (t_ == FlagSourceA.ENABLE)
        {
            result = BatteryLevel.ENABLE;
        }
        else if ((int)t_ == 0)
        {
            result = BatteryLevel.DISABLE;
        }
        return result;
    }

    /// <summary>
    /// Same logic as ToFlagStateFromA for FlagSourceB: ENABLE is tested before the zero value, and
    /// only a zero that is not ENABLE gives DISABLE.
    /// </summary>
    internal static BatteryLevel ToFlagStateFromB(FlagSourceB t_)
    {

        BatteryLevel result = BatteryLevel.ENABLE;
        if (t_ == FlagSourceB.ENABLE)
        {
            result = BatteryLevel.ENABLE;
        }
        else if ((int)t_ == 0)
        {
            result = BatteryLevel.DISABLE;
        }
        return result;
    }

    /// <summary>
    /// Maps DisplayMessage2 to DisplayMessage by name for the listed prompts and falls back to
    /// WELCOME for anything unmatched. The first test sends the underlying value 0 to AMOUNT, so
    /// whichever DisplayMessage2 member is zero-valued is shown as AMOUNT even if a later branch
    /// names it. Example: a non-zero DisplayMessage2.PIN_OK passes the zero test and the earlier
    /// named tests and returns DisplayMessage.PIN_OK.
    /// </summary>
    internal static DisplayMessage ToDisplayMessage(DisplayMessage2 display_message_t)
    {
        // WELCOME is both the fallback and the result of the explicit WELCOME branch, so to the
        // caller an unknown message looks the same as a real WELCOME.
        DisplayMessage displayMessage = DisplayMessage.WELCOME;

        // AMOUNT has no named branch; this zero test is the only way the method returns it.
        if ((int)display_message_t == 0)
        {
            displayMessage = DisplayMessage.AMOUNT;
        }
        else if (display_message_t == DisplayMessage2.AMOUNT_OK_OR_NOT)
        {
            displayMessage = DisplayMessage.AMOUNT_OK_OR_NOT;
        }
        else if (display_message_t == DisplayMessage2.APPROVED)
        {
            displayMessage = DisplayMessage.APPROVED;
        }
        else if (display_message_t == DisplayMessage2.APPROVED_PLEASE_SIGN)
        {
            displayMessage = DisplayMessage.APPROVED_PLEASE_SIGN;
        }
        else if (display_message_t == DisplayMessage2.AUTHORISING)
        {
            displayMessage = DisplayMessage.AUTHORISING;
        }
        else if (display_message_t == DisplayMessage2.CALL_YOUR_BANK)
        {
            displayMessage = DisplayMessage.CALL_YOUR_BANK;
        }
        else if (display_message_t == DisplayMessage2.CANCEL_OR_ENTER)
        {
            displayMessage = DisplayMessage.CANCEL_OR_ENTER;
        }
        else if (display_message_t == DisplayMessage2.CAPK_LOADING_FAILED)
        {
            displayMessage = DisplayMessage.CAPK_LOADING_FAILED;
        }
        else if (display_message_t == DisplayMessage2.CARD_ERROR)
        {
            displayMessage = DisplayMessage.CARD_ERROR;
        }
        else if (display_message_t == DisplayMessage2.DECLINED)
        {
            displayMessage = DisplayMessage.DECLINED;
        }
        else if (display_message_t == DisplayMessage2.ENTER_AMOUNT)
        {
            displayMessage = DisplayMessage.ENTER_AMOUNT;
        }
        else if (display_message_t == DisplayMessage2.ENTER_PIN)
        {
            displayMessage = DisplayMessage.ENTER_PIN;
        }
        else if (display_message_t == DisplayMessage2.INCORRECT_PIN)
        {
            displayMessage = DisplayMessage.INCORRECT_PIN;
        }
        else if (display_message_t == DisplayMessage2.INSERT_CARD)
        {
            displayMessage = DisplayMessage.INSERT_CARD;
        }
        else if (display_message_t == DisplayMessage2.INSERT_OR_SWIPE_CARD)
        {
            displayMessage = DisplayMessage.INSERT_OR_SWIPE_CARD;
        }
        else if (display_message_t == DisplayMessage2.INSERT_SWIPE_OR_TRY_ANOTHER_CARD)
        {
            displayMessage = DisplayMessage.INSERT_SWIPE_OR_TRY_ANOTHER_CARD;
        }
        else if (display_message_t == DisplayMessage2.INSERT_OR_TAP_CARD)
        {
            displayMessage = DisplayMessage.INSERT_OR_TAP_CARD;
        }
        else if (display_message_t == DisplayMessage2.LAST_PIN_TRY)
        {
            displayMessage = DisplayMessage.LAST_PIN_TRY;
        }
        else if (display_message_t == DisplayMessage2.MULTIPLE_CARDS_DETECTED)
        {
            displayMessage = DisplayMessage.MULTIPLE_CARDS_DETECTED;
        }
        else if (display_message_t == DisplayMessage2.NOT_ACCEPTED)
        {
            displayMessage = DisplayMessage.NOT_ACCEPTED;
        }
        else if (display_message_t == DisplayMessage2.ONLINE_REQUIRED)
        {
            displayMessage = DisplayMessage.ONLINE_REQUIRED;
        }
        else if (display_message_t == DisplayMessage2.PIN_OK)
        {
            displayMessage = DisplayMessage.PIN_OK;
        }
        else if (display_message_t == DisplayMessage2.PLEASE_WAIT)
        {
            displayMessage = DisplayMessage.PLEASE_WAIT;
        }
        else if (display_message_t == DisplayMessage2.PRESENT_ONLY_ONE_CARD)
        {
            displayMessage = DisplayMessage.PRESENT_ONLY_ONE_CARD;
        }
        else if (display_message_t == DisplayMessage2.PROCESSING)
        {
            displayMessage = DisplayMessage.PROCESSING;
        }
        else if (display_message_t == DisplayMessage2.PROCESSING_ERROR)
        {
            displayMessage = DisplayMessage.PROCESSING_ERROR;
        }
        else if (display_message_t == DisplayMessage2.REFER_TO_YOUR_PAYMENT_DEVICE)
        {
            displayMessage = DisplayMessage.REFER_TO_YOUR_PAYMENT_DEVICE;
        }
        else if (display_message_t == DisplayMessage2.REMOVE_CARD)
        {
            displayMessage = DisplayMessage.REMOVE_CARD;
        }
        else if (display_message_t == DisplayMessage2.SELECT_ACCOUNT)
        {
            displayMessage = DisplayMessage.SELECT_ACCOUNT;
        }
        else if (display_message_t == DisplayMessage2.TAP_CARD_AGAIN)
        {
            displayMessage = DisplayMessage.TAP_CARD_AGAIN;
        }
        else if (display_message_t == DisplayMessage2.TRANSACTION_TERMINATED)
        {
            displayMessage = DisplayMessage.TRANSACTION_TERMINATED;
        }
        else if (display_message_t == DisplayMessage2.TRY_AGAIN)
        {
            displayMessage = DisplayMessage.TRY_AGAIN;
        }
        else if (display_message_t == DisplayMessage2.TRY_ANOTHER_INTERFACE)
        {
            displayMessage = DisplayMessage.TRY_ANOTHER_INTERFACE;
        }
        else if (display_message_t == DisplayMessage2.USE_CHIP_READER)
        {
            displayMessage = DisplayMessage.USE_CHIP_READER;
        }
        else if (display_message_t == DisplayMessage2.USE_MAG_STRIPE)
        {
            displayMessage = DisplayMessage.USE_MAG_STRIPE;
        }
        else if (display_message_t == DisplayMessage2.WELCOME)
        {
            displayMessage = DisplayMessage.WELCOME;
        }
        else if (display_message_t == DisplayMessage2.TIMEOUT)
        {
            displayMessage = DisplayMessage.TIMEOUT;
        }
        else if (display_message_t == DisplayMessage2.APPLICATION_EXPIRED)
        {
            displayMessage = DisplayMessage.APPLICATION_EXPIRED;
        }
        else if (display_message_t == DisplayMessage2.FINAL_CONFIRM)
        {
            displayMessage = DisplayMessage.FINAL_CONFIRM;
        }
        else if (display_message_t == DisplayMessage2.SHOW_THANK_YOU)
        {
            displayMessage = DisplayMessage.SHOW_THANK_YOU;
        }
        else if (display_message_t == DisplayMessage2.PIN_TRY_LIMIT_EXCEEDED)
        {
            displayMessage = DisplayMessage.PIN_TRY_LIMIT_EXCEEDED;
        }
        else if (display_message_t == DisplayMessage2.NOT_ICC_CARD)
        {
            displayMessage = DisplayMessage.NOT_ICC_CARD;
        }
        else if (display_message_t == DisplayMessage2.CARD_INSERTED)
        {
            displayMessage = DisplayMessage.CARD_INSERTED;
        }
        else if (display_message_t == DisplayMessage2.CARD_REMOVED)
        {
            displayMessage = DisplayMessage.CARD_REMOVED;
        }
        else if (display_message_t == DisplayMessage2.NO_EMV_APPS)
        {
            displayMessage = DisplayMessage.NO_EMV_APPS;
        }

        return displayMessage;
    }

    /// <summary>
    /// Covers a smaller set than ToDisplayMessage: twenty-six named codes, the last being WELCOME,
    /// and no zero-value test. DisplayCodeAlt members without a branch and undefined values fall
    /// back to WELCOME, and AMOUNT is never returned here.
    /// </summary>
    internal static DisplayMessage ToDisplayMessageFromCode(DisplayCodeAlt display_message_t)
    {

        DisplayMessage displayMessage = DisplayMessage.WELCOME;

        if (display_message_t == DisplayCodeAlt.AMOUNT_OK_OR_NOT)
        {
            displayMessage = DisplayMessage.AMOUNT_OK_OR_NOT;
        }
        else if (display_message_t == DisplayCodeAlt.APPROVED)
        {
            displayMessage = DisplayMessage.APPROVED;
        }
        else if (display_message_t == DisplayCodeAlt.CALL_YOUR_BANK)
        {
            displayMessage = DisplayMessage.CALL_YOUR_BANK;
        }
        else if (display_message_t == DisplayCodeAlt.CANCEL_OR_ENTER)
        {
            displayMessage = DisplayMessage.CANCEL_OR_ENTER;
        }
        else if (display_message_t == DisplayCodeAlt.CAPK_LOADING_FAILED)
        {
            displayMessage = DisplayMessage.CAPK_LOADING_FAILED;
        }
        else if (display_message_t == DisplayCodeAlt.CARD_ERROR)
        {
            displayMessage = DisplayMessage.CARD_ERROR;
        }
        else if (display_message_t == DisplayCodeAlt.DECLINED)
        {
            displayMessage = DisplayMessage.DECLINED;
        }
        else if (display_message_t == DisplayCodeAlt.ENTER_PIN)
        {
            displayMessage = DisplayMessage.ENTER_PIN;
        }
        else if (display_message_t == DisplayCodeAlt.INCORRECT_PIN)
        {
            displayMessage = DisplayMessage.INCORRECT_PIN;
        }
        else if (display_message_t == DisplayCodeAlt.INSERT_CARD)
        {
            displayMessage = DisplayMessage.INSERT_CARD;
        }
        else if (display_message_t == DisplayCodeAlt.LAST_PIN_TRY)
        {
            displayMessage = DisplayMessage.LAST_PIN_TRY;
        }
        else if (display_message_t == DisplayCodeAlt.NOT_ACCEPTED)
        {
            displayMessage = DisplayMessage.NOT_ACCEPTED;
        }
        else if (display_message_t == DisplayCodeAlt.ONLINE_REQUIRED)
        {
            displayMessage = DisplayMessage.ONLINE_REQUIRED;
        }
        else if (display_message_t == DisplayCodeAlt.PIN_OK)
        {
            displayMessage = DisplayMessage.PIN_OK;
        }
        else if (display_message_t == DisplayCodeAlt.PLEASE_WAIT)
        {
            displayMessage = DisplayMessage.PLEASE_WAIT;
        }
        else if (display_message_t == DisplayCodeAlt.PRESENT_ONLY_ONE_CARD)
        {
            displayMessage = DisplayMessage.PRESENT_ONLY_ONE_CARD;
        }
        else if (display_message_t == DisplayCodeAlt.PROCESSING)
        {
            displayMessage = DisplayMessage.PROCESSING;
        }
        else if (display_message_t == DisplayCodeAlt.PROCESSING_ERROR)
        {
            displayMessage = DisplayMessage.PROCESSING_ERROR;
        }
        else if (display_message_t == DisplayCodeAlt.REFER_TO_YOUR_PAYMENT_DEVICE)
        {
            displayMessage = DisplayMessage.REFER_TO_YOUR_PAYMENT_DEVICE;
        }
        else if (display_message_t == DisplayCodeAlt.REMOVE_CARD)
        {
            displayMessage = DisplayMessage.REMOVE_CARD;
        }
        else if (display_message_t == DisplayCodeAlt.TRANSACTION_TERMINATED)
        {
            displayMessage = DisplayMessage.TRANSACTION_TERMINATED;
        }
        else if (display_message_t == DisplayCodeAlt.TRY_AGAIN)
        {
            displayMessage = DisplayMessage.TRY_AGAIN;
        }
        else if (display_message_t == DisplayCodeAlt.TRY_ANOTHER_INTERFACE)
        {
            displayMessage = DisplayMessage.TRY_ANOTHER_INTERFACE;
        }
        else if (display_message_t == DisplayCodeAlt.USE_CHIP_READER)
        {
            displayMessage = DisplayMessage.USE_CHIP_READER;
        }
        else if (display_message_t == DisplayCodeAlt.USE_MAG_STRIPE)
        {
            displayMessage = DisplayMessage.USE_MAG_STRIPE;
        }
        else if (display_message_t == DisplayCodeAlt.WELCOME)
        {
            displayMessage = DisplayMessage.WELCOME;
        }

        return displayMessage;
    }

    /// <summary>
    /// Converts CardCheckMode to CardCheckResult with a switch: eight cases map by name, TRY_AGAIN
    /// maps to SELECT_PAYMENT_METHOD, and any other value returns ACQUIRING_TRANSACTION, the same
    /// result as the explicit ACQUIRING_TRANSACTION case. Example: CardCheckMode.DECLINED hits its
    /// case and returns CardCheckResult.DECLINED.
    /// </summary>
    internal static CardCheckResult ToPinOption(CardCheckMode msg_t)
    {
        // ACQUIRING_TRANSACTION is returned for undefined values as well as for its own case,
        // because the default branch leaves this value in place.
        CardCheckResult result = CardCheckResult.ACQUIRING_TRANSACTION;
        switch (msg_t)
        {
            case CardCheckMode.AMOUNT_OK_OR_NOT:
               result = CardCheckResult.AMOUNT_OK_OR_NOT;
               break;
            case CardCheckMode.APPROVED:
               result = CardCheckResult.APPROVED;
               break;
            case CardCheckMode.CALL_YOUR_BANK:
               result = CardCheckResult.CALL_YOUR_BANK;
               break;
            case CardCheckMode.ACQUIRING_TRANSACTION:
               result = CardCheckResult.ACQUIRING_TRANSACTION;
               break;
            case CardCheckMode.CARD_ERROR:
               result = CardCheckResult.CARD_ERROR;
               break;
            case CardCheckMode.DECLINED:
               result = CardCheckResult.DECLINED;
               break;
            case CardCheckMode.INSERT_CARD:
               result = CardCheckResult.INSERT_CARD;
               break;
            case CardCheckMode.TAP_CARD_AGAIN:
               result = CardCheckResult.TAP_CARD_AGAIN;
               break;
            case CardCheckMode.TRY_AGAIN:
               result = CardCheckResult.SELECT_PAYMENT_METHOD;
               break;
            default:
                break;
        }

        return result;
    }

    /// <summary>
    /// Maps nineteen ErrorCode2 members to the CardRequest members of the same name with a switch;
    /// any other value gives DATA_ERROR, which is also the explicit result for DATA_ERROR, so the
    /// caller cannot tell an unknown code from a data error. ToErrorCodeFromResponse does the same
    /// kind of mapping for ResponseCode.
    /// </summary>
    internal static CardRequest ToErrorCode(ErrorCode2 ERROR_CODE_t)
    {
        // DATA_ERROR is set first so that any undefined ErrorCode2 value passes through the
        // default case and is reported as a data error.
        CardRequest errorCode = CardRequest.DATA_ERROR;
        switch (ERROR_CODE_t)
        {
            case ErrorCode2.DEVICE_RESET:
               errorCode = CardRequest.DEVICE_RESET;
               break;
            case ErrorCode2.NO_ERROR:
               errorCode = CardRequest.NO_ERROR;
               break;
            case ErrorCode2.MUTE:
               errorCode = CardRequest.MUTE;
               break;
            case ErrorCode2.CONNECTION_PORBLEM:
               errorCode = CardRequest.CONNECTION_PORBLEM;
               break;
            case ErrorCode2.CMD_TIMEOUT:
               errorCode = CardRequest.CMD_TIMEOUT;
               break;
            case ErrorCode2.DATA_ERROR:
               errorCode = CardRequest.DATA_ERROR;
               break;
            case ErrorCode2.CMD_ERROR:
               errorCode = CardRequest.CMD_ERROR;
               break;
            case ErrorCode2.POWER_OFF:
               errorCode = CardRequest.POWER_OFF;
               break;
            case ErrorCode2.TAMPERED:
               errorCode = CardRequest.TAMPERED;
               break;
            case ErrorCode2.FAIL_TO_ERASE_APP:
               errorCode = CardRequest.FAIL_TO_ERASE_APP;
               break;
            case ErrorCode2.LOW_BATTERY:
               errorCode = CardRequest.LOW_BATTERY;
               break;
            case ErrorCode2.UNSUPPORTED:
               errorCode = CardRequest.UNSUPPORTED;
               break;
            case ErrorCode2.INVALID_FUNCTION_IN_SP_MODE:
               errorCode = CardRequest.INVALID_FUNCTION_IN_SP_MODE;
               break;
            case ErrorCode2.BUFFER_OVERFLOW:
               errorCode = CardRequest.BUFFER_OVERFLOW;
               break;
            case ErrorCode2.EMVCO_PROTOCOL_ERROR:
               errorCode = CardRequest.EMVCO_PROTOCOL_ERROR;
               break;
            case ErrorCode2.INPUT_INVALID:
               errorCode = CardRequest.INPUT_INVALID;
               break;
            case ErrorCode2.FAIL_TO_START_CHARGING:
               errorCode = CardRequest.FAIL_TO_START_CHARGING;
               break;
            case ErrorCode2.CARD_TAP_ERROR:
               errorCode = CardRequest.CARD_TAP_ERROR;
               break;
            case ErrorCode2.USER_CANCEL:
               errorCode = CardRequest.USER_CANCEL;
               break;
            default:
                break;
        }

        return errorCode;
    }

    /// <summary>
    /// Translates a TagStatus into TlvStatus. Most members keep their names, but
    /// BOOTLOADER_NOT_SUPPORTED becomes BOOTLOADER_NOT_SUPPORT, INVALID_LENGTH becomes
    /// LENGTH_INCORRECT and INVALID_TLV_FORMAT becomes TLV_INCORRECT. The zero value gives SUCCESS
    /// unless one of the two members tested before it is zero-valued; unmatched values fall back to
    /// BOOTLOADER_NOT_SUPPORT. Both ToObjectDictionary overloads call this for each converted
    /// value.
    /// </summary>
    internal static TlvStatus ToTagStatus(TagStatus respCode)
    {

        // As the fallback, BOOTLOADER_NOT_SUPPORT is also what any undefined TagStatus value
        // reports.
        TlvStatus result = TlvStatus.BOOTLOADER_NOT_SUPPORT;

        if (respCode == TagStatus.BOOTLOADER_NOT_SUPPORTED)
        {
            result = TlvStatus.BOOTLOADER_NOT_SUPPORT;
        }
        else if (respCode == TagStatus.INVALID_LENGTH)
        {
            result = TlvStatus.LENGTH_INCORRECT;
        }
        else if ((int)respCode == 0)
        {
            result = TlvStatus.SUCCESS;
        }
        else if (respCode == TagStatus.TAG_NOT_ALLOWED_TO_ACCESS)
        {
            result = TlvStatus.TAG_NOT_ALLOWED_TO_ACCESS;
        }
        else if (respCode == TagStatus.TAG_NOT_FOUND)
        {
            result = TlvStatus.TAG_NOT_FOUND;
        }
        else if (respCode == TagStatus.TAG_NOT_WRITTEN_CORRECTLY)
        {
            result = TlvStatus.TAG_NOT_WRITTEN_CORRECTLY;
        }
        else if (respCode == TagStatus.INVALID_TLV_FORMAT)
        {
            result = TlvStatus.TLV_INCORRECT;
        }
        else if (respCode == TagStatus.USER_DEFINED_DATA_NOT_ENALBLED)
        {
            result = TlvStatus.USER_DEFINED_DATA_NOT_ENALBLED;
        }
        else if (respCode == TagStatus.INVALID_VALUE)
        {
            result = TlvStatus.INVALID_VALUE;
        }
        return result;
    }

    /// <summary>
    /// Builds a new dictionary with the same keys, each TagStatus value converted by ToTagStatus.
    /// Keys are inserted in the order List.Sort gives with the default string comparer, which is
    /// culture-sensitive; Dictionary does not promise to enumerate in insertion order, so the type
    /// itself does not guarantee sorted output. A null respmap throws NullReferenceException at the
    /// Keys access, and an empty map gives an empty dictionary.
    /// </summary>
    internal static Dictionary<string, TlvStatus> ToObjectDictionary(Dictionary<string, TagStatus> respmap)
    {

        Dictionary<string, TlvStatus> result = new Dictionary<string, TlvStatus>();
        // The keys are copied into a list so they can be sorted; respmap itself is only read.
        List<string> keyList = respmap.Keys.ToList();
        keyList.Sort();
        foreach (string key in keyList)
        {
            // The result uses the default string equality whatever comparer respmap was built
            // with, and each value is looked up again by key rather than taken from an enumerated
            // pair.
            result.Add(key, ValueConverters.ToTagStatus(respmap[key]));
        }
        return result;
    }

    /// <summary>
    /// Copies a mixed-value map in sorted key order: string values are copied as they are,
    /// TagStatus values are converted by ToTagStatus and stored boxed as TlvStatus, and entries
    /// whose value is null or of any other type are left out, so the result can have fewer entries
    /// than respmap. Example: {'b': 'ok', 'a': TagStatus.TAG_NOT_FOUND, 'c': null} gives a holding
    /// TlvStatus.TAG_NOT_FOUND, then b holding 'ok', with c dropped.
    /// </summary>
    internal static Dictionary<string, object> ToObjectDictionary(Dictionary<string, object> respmap)
    {

        Dictionary<string, object> result = new Dictionary<string, object>();
        List<string> keyList = respmap.Keys.ToList();
        keyList.Sort();
        foreach (string key in keyList)
        {
            // Type tests on the stored object decide the branch; a null value fails both tests and
            // is skipped without an exception.
            if (respmap[key] is string)
            {
                result.Add(key, (string)respmap[key]);
            }
            else if (respmap[key] is TagStatus)
            {
                result.Add(key, ValueConverters.ToTagStatus((TagStatus)respmap[key]));
            }
        }
        return result;
    }

    /// <summary>
    /// Maps ActionCode to TlvStatus, with member names that differ between the enums:
    /// TAG_LENGTH_INCORRECT gives LENGTH_INCORRECT, TAG_NOT_ALLOWED_TO_ACCESS gives
    /// BOOTLOADER_NOT_SUPPORT, TAG_ACCESS_DENIED gives TAG_NOT_ALLOWED_TO_ACCESS,
    /// TAG_USER_DEFINED_DATA gives USER_DEFINED_DATA_NOT_ENALBLED and TAG_NOT_FORMAT_CORRECTLY
    /// gives INVALID_VALUE. The zero value gives SUCCESS unless TAG_LENGTH_INCORRECT is
    /// zero-valued; unmatched codes give BOOTLOADER_NOT_SUPPORT, the same as the
    /// TAG_NOT_ALLOWED_TO_ACCESS result.
    /// </summary>
    internal static TlvStatus ToTagStatusFromResult(ActionCode respCode)
    {
        TlvStatus result = TlvStatus.BOOTLOADER_NOT_SUPPORT;
        if (respCode == ActionCode.TAG_LENGTH_INCORRECT)
        {
            result = TlvStatus.LENGTH_INCORRECT;
        }
        else if ((int)respCode == 0)
        {
            result = TlvStatus.SUCCESS;
        }
        else if (respCode == ActionCode.TAG_NOT_ALLOWED_TO_ACCESS)
        {
            result = TlvStatus.BOOTLOADER_NOT_SUPPORT;
        }
        else if (respCode == ActionCode.TAG_NOT_FOUND)
        {
            result = TlvStatus.TAG_NOT_FOUND;
        }
        else if (respCode == ActionCode.TLV_INCORRECT)
        {
            result = TlvStatus.TLV_INCORRECT;
        }
        else if (respCode == ActionCode.TAG_USER_DEFINED_DATA)
        {
            result = TlvStatus.USER_DEFINED_DATA_NOT_ENALBLED;
        }
        else if (respCode == ActionCode.TAG_ACCESS_DENIED)
        {
            result = TlvStatus.TAG_NOT_ALLOWED_TO_ACCESS;
        }
        else if (respCode == ActionCode.TAG_NOT_WRITTEN_CORRECTLY)
        {
            result = TlvStatus.TAG_NOT_WRITTEN_CORRECTLY;
        }
        else if (respCode == ActionCode.TAG_NOT_FORMAT_CORRECTLY)
        {
            result = TlvStatus.INVALID_VALUE;
        }
        return result;
    }

    /// <summary>
    /// SERVICES gives SERVICES, the zero value gives GOODS, and every other BoolSource value,
    /// declared or not, gives CASHBACK through the pre-set result. SERVICES is tested first, so a
    /// zero-valued SERVICES would map to SERVICES rather than GOODS.
    /// </summary>
    internal static BoolFlag ToBoolFlag(BoolSource c)
    {

        BoolFlag result = BoolFlag.CASHBACK;
        if (c == BoolSource.SERVICES)
        {
            result = BoolFlag.SERVICES;
        }
        else if ((int)c == 0)
        {
            result = BoolFlag.GOODS;
        }
        return result;
    }

    /// <summary>
    /// If-chain counterpart of ToErrorCode for ResponseCode: the zero value gives NO_ERROR, eleven
    /// named codes map by name, with CONNECTION_PROBLEM landing on CardRequest.CONNECTION_PORBLEM,
    /// and anything else falls back to DATA_ERROR. CardRequest members such as LOW_BATTERY,
    /// UNSUPPORTED and BUFFER_OVERFLOW are never produced here.
    /// </summary>
    internal static CardRequest ToErrorCodeFromResponse(ResponseCode ERROR_CODE_t)
    {
        CardRequest errorCode = CardRequest.DATA_ERROR;
        // DEVICE_RESET is tested before the zero value, so a zero-valued DEVICE_RESET would report
        // DEVICE_RESET, not NO_ERROR.
        if (ERROR_CODE_t == ResponseCode.DEVICE_RESET)
        {
            errorCode = CardRequest.DEVICE_RESET;
        }
        else if ((int)ERROR_CODE_t == 0)
        {
            errorCode = CardRequest.NO_ERROR;
        }
        else if (ERROR_CODE_t == ResponseCode.MUTE)
        {
            errorCode = CardRequest.MUTE;
        }
        else if (ERROR_CODE_t == ResponseCode.CONNECTION_PROBLEM)
        {
            errorCode = CardRequest.CONNECTION_PORBLEM;
        }
        else if (ERROR_CODE_t == ResponseCode.CMD_TIMEOUT)
        {
            errorCode = CardRequest.CMD_TIMEOUT;
        }
        else if (ERROR_CODE_t == ResponseCode.DATA_ERROR)
        {
            errorCode = CardRequest.DATA_ERROR;
        }
        else if (ERROR_CODE_t == ResponseCode.CMD_ERROR)
        {
            errorCode = CardRequest.CMD_ERROR;
        }
        else if (ERROR_CODE_t == ResponseCode.POWER_OFF)
        {
            errorCode = CardRequest.POWER_OFF;
        }
        else if (ERROR_CODE_t == ResponseCode.TAMPERED)
        {
            errorCode = CardRequest.TAMPERED;
        }
        else if (ERROR_CODE_t == ResponseCode.FAIL_TO_START_CHARGING)
        {
            errorCode = CardRequest.FAIL_TO_START_CHARGING;
        }
        else if (ERROR_CODE_t == ResponseCode.CARD_TAP_ERROR)
        {
            errorCode = CardRequest.CARD_TAP_ERROR;
        }
        else if (ERROR_CODE_t == ResponseCode.USER_CANCEL)
        {
            errorCode = CardRequest.USER_CANCEL;
        }
        return errorCode;
    }

    /// <summary>
    /// OTA_WITNESS_MODE maps to itself and the zero value to NORMAL; every other PrintRequest value
    /// keeps the pre-set OTA_WITNESS_MODE, so NORMAL is produced only for zero.
    /// </summary>
    internal static CommandType ToToggleKind(PrintRequest modeT)
    {
        CommandType mode_t = CommandType.OTA_WITNESS_MODE;

        if (modeT == PrintRequest.OTA_WITNESS_MODE)
        {
            mode_t = CommandType.OTA_WITNESS_MODE;
        }
        else if ((int)modeT == 0)
        {
            mode_t = CommandType.NORMAL;
        }
        return mode_t;
    }

    /// <summary>
    /// If-chain variant of ToPinOption for PinSource with nine named branches plus a zero test
    /// placed after the first seven; zero and unmatched values both give ACQUIRING_TRANSACTION.
    /// Unlike ToPinOption it can return ENTER_PIN, INCORRECT_PIN and INSERT_OR_SWIPE_CARD, and it
    /// never returns INSERT_CARD or SELECT_PAYMENT_METHOD.
    /// </summary>
    internal static CardCheckResult ToPinOptionFromSource(PinSource msg_t)
    {
        CardCheckResult result = CardCheckResult.ACQUIRING_TRANSACTION;
        if (msg_t == PinSource.AMOUNT_OK_OR_NOT)
        {
            result = CardCheckResult.AMOUNT_OK_OR_NOT;
        }
        else if (msg_t == PinSource.APPROVED)
        {
            result = CardCheckResult.APPROVED;
        }
        else if (msg_t == PinSource.CALL_YOUR_BANK)
        {
            result = CardCheckResult.CALL_YOUR_BANK;
        }
        else if (msg_t == PinSource.CARD_ERROR)
        {
            result = CardCheckResult.CARD_ERROR;
        }
        else if (msg_t == PinSource.ENTER_PIN)
        {
            result = CardCheckResult.ENTER_PIN;
        }
        else if (msg_t == PinSource.DECLINED)
        {
            result = CardCheckResult.DECLINED;
        }
        else if (msg_t == PinSource.INCORRECT_PIN)
        {
            result = CardCheckResult.INCORRECT_PIN;
        }
        else if ((int)msg_t == 0)
        {
            result = CardCheckResult.ACQUIRING_TRANSACTION;
        }
        else if (msg_t == PinSource.INSERT_OR_SWIPE_CARD)
        {
            result = CardCheckResult.INSERT_OR_SWIPE_CARD;
        }
        else if (msg_t == PinSource.TAP_CARD_AGAIN)
        {
            result = CardCheckResult.TAP_CARD_AGAIN;
        }
        return result;
    }


    /// <summary>
    /// Maps the four FailureKind members NORMAL, BANK_LOGO, BANK_TEXT and BANK_CUSTOME_TEXT to the
    /// ModeSelector of the same name; any other value gives BANK_CUSTOME_TEXT, not NORMAL.
    /// </summary>
    internal static ModeSelector ToModeSelector(FailureKind lcdDisplayMode_t)
    {
        ModeSelector displayMode = ModeSelector.BANK_CUSTOME_TEXT;

        switch (lcdDisplayMode_t)
        {
            case FailureKind.NORMAL:
               displayMode = ModeSelector.NORMAL;
               break;
            case FailureKind.BANK_LOGO:
               displayMode = ModeSelector.BANK_LOGO;
               break;
            case FailureKind.BANK_TEXT:
               displayMode = ModeSelector.BANK_TEXT;
               break;
            case FailureKind.BANK_CUSTOME_TEXT:
               displayMode = ModeSelector.BANK_CUSTOME_TEXT;
               break;
            default:
                break;
        }

        return displayMode;
    }

    /// <summary>
    /// READ_1ST and READ_NEXT map by name; any other ReadMode value is treated as READ_1ST.
    /// </summary>
    internal static valsavel_universal.ReadNdefRecord ToReadNdefRecord(ReadMode option)
    {
        valsavel_universal.ReadNdefRecord result = valsavel_universal.ReadNdefRecord.READ_1ST;

        switch (option)
        {
            case ReadMode.READ_1ST:
               result = valsavel_universal.ReadNdefRecord.READ_1ST;
               break;
            case ReadMode.READ_NEXT:
               result = valsavel_universal.ReadNdefRecord.READ_NEXT;
               break;
            default:
                break;
        }

        return result;
    }

    /// <summary>
    /// Seven BufferSource members map to the BufferMode of the same name; any other value gives
    /// OFF, which is also the explicit OFF result.
    /// </summary>
    internal static BufferMode ToBufferMode(BufferSource modeT)
    {

        BufferMode mode_t = BufferMode.OFF;
        switch (modeT)
        {
            case BufferSource.ON:
               mode_t = BufferMode.ON;
               break;
            case BufferSource.OFF:
               mode_t = BufferMode.OFF;
               break;
            case BufferSource.FLASH:
               mode_t = BufferMode.FLASH;
               break;
            case BufferSource.FOLLOW_STATUS:
               mode_t = BufferMode.FOLLOW_STATUS;
               break;
            case BufferSource.ON_WITH_SOLID_COLOR:
               mode_t = BufferMode.ON_WITH_SOLID_COLOR;
               break;
            case BufferSource.ON_WITH_MULTIPLE_COLORS:
               mode_t = BufferMode.ON_WITH_MULTIPLE_COLORS;
               break;
            case BufferSource.STATUS_SWITCHING:
               mode_t = BufferMode.STATUS_SWITCHING;
               break;
            default:
                break;
        }

        return mode_t;
    }

    /// <summary>
    /// VAS, DUAL, SINGLE and PAYMENT map by name; any other TransactionFlow value gives DUAL.
    /// </summary>
    internal static valsavel_universal.VASTerminalMode ToVasTerminalMode(TransactionFlow modeT)
    {
        valsavel_universal.VASTerminalMode result = valsavel_universal.VASTerminalMode.DUAL;

        switch (modeT)
        {
            case TransactionFlow.VAS:
               result = valsavel_universal.VASTerminalMode.VAS;
               break;
            case TransactionFlow.DUAL:
               result = valsavel_universal.VASTerminalMode.DUAL;
               break;
            case TransactionFlow.SINGLE:
               result = valsavel_universal.VASTerminalMode.SINGLE;
               break;
            case TransactionFlow.PAYMENT:
               result = valsavel_universal.VASTerminalMode.PAYMENT;
               break;
            default:
                break;
        }

        return result;
    }

    /// <summary>
    /// Seven ColorSource status members map by name; an unlisted value reports
    /// DEVICE_NOT_INITIALIZED, so it cannot be told apart from a real DEVICE_NOT_INITIALIZED
    /// status.
    /// </summary>
    internal static ColorCode ToColorCode(ColorSource option)
    {
        ColorCode statusCode = ColorCode.DEVICE_NOT_INITIALIZED;
        switch (option)
        {
            case ColorSource.OK:
               statusCode = ColorCode.OK;
               break;
            case ColorSource.PROTOCOL_ERROR:
               statusCode = ColorCode.PROTOCOL_ERROR;
               break;
            case ColorSource.EXECUTION_ERROR:
               statusCode = ColorCode.EXECUTION_ERROR;
               break;
            case ColorSource.MEMORY_OVERFLOW_ERROR:
               statusCode = ColorCode.MEMORY_OVERFLOW_ERROR;
               break;
            case ColorSource.DEVICE_NOT_INITIALIZED:
               statusCode = ColorCode.DEVICE_NOT_INITIALIZED;
               break;
            case ColorSource.NO_VAS_DATA:
               statusCode = ColorCode.NO_VAS_DATA;
               break;
            case ColorSource.WRONG_MEMORY_STATUS:
               statusCode = ColorCode.WRONG_MEMORY_STATUS;
               break;
            default:
                break;
        }

        return statusCode;
    }

    /// <summary>
    /// DEFAULT, ON, OFF and FLASH map by name into valsavel_universal.LEDMode; anything else gives
    /// DEFAULT.
    /// </summary>
    internal static valsavel_universal.LEDMode ToLedMode(LedMode option)
    {
        valsavel_universal.LEDMode result = valsavel_universal.LEDMode.DEFAULT;
        switch (option)
        {
            case LedMode.DEFAULT:
               result = valsavel_universal.LEDMode.DEFAULT;
               break;
            case LedMode.ON:
               result = valsavel_universal.LEDMode.ON;
               break;
            case LedMode.OFF:
               result = valsavel_universal.LEDMode.OFF;
               break;
            case LedMode.FLASH:
               result = valsavel_universal.LEDMode.FLASH;
               break;
            default:
                break;
        }

        return result;
    }

    /// <summary>
    /// Maps the four CardAction members NO_DATA, NDEF_DETECTED, DECODE_SUCCESS and NOT_ACCESSED to
    /// the AccountSelection of the same name; any other value gives NOT_ACCESSED.
    /// </summary>
    internal static AccountSelection ToLedModeFromSource(CardAction option)
    {

        AccountSelection result = AccountSelection.NOT_ACCESSED;
        switch (option)
        {
            case CardAction.NO_DATA:
                result = AccountSelection.NO_DATA;
                break;
            case CardAction.NDEF_DETECTED:
                result = AccountSelection.NDEF_DETECTED;
                break;
            case CardAction.DECODE_SUCCESS:
                result = AccountSelection.DECODE_SUCCESS;
                break;
            case CardAction.NOT_ACCESSED:
                result = AccountSelection.NOT_ACCESSED;
                break;
            default:
                break;
        }

        return result;
    }


}
