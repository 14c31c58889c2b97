namespace Lorbetix.ValsaVel.ClassicDesktop
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// This is the central listener for ValsaVelController.
	/// </summary>
    public interface ValsaVelControllerListener
    {

		/// <summary>
		/// This method is triggered when a Bluetooth session is successfully connected.
        /// <para>
        /// 已和底层蓝牙查分链接成功
		/// </para>
		/// </summary>
		void onBTConnected();

		/// <summary>
		/// This method is triggered when the device is disconnected from a Bluetooth session.
        /// <para>
        /// 已和底层蓝牙断开连接
        /// </para>
		/// </summary>
		void onBTDisconnected();

		/// <summary>
		/// This method is triggered when the app is successfully connected to a USB HID device.
        /// <para>
        /// usb已经连接
        /// </para>
		/// </summary>
		void onUsbConnected();

		/// <summary>
		/// This method is triggered when the app is disconnected from a USB HID device.
        /// <para>
        /// usb断开
        /// </para>
		/// </summary>
		void onUsbDisconnected();

		/// <summary>
        /// This method is triggered when a checkCard or checkCardEvent is received by the terminal and ready for client to swipe.
        /// </summary>
		/// <param name="checkCardMode">CheckCardMode The mode of checkCard command received by the terminal.</param>
		void onWaitingForCard(CheckCardMode checkCardMode);

		/// <summary>
        /// This method is triggered when checkCard or checkCardEvent is returned a result, which may or may not contain decodeData.
		/// </summary>
		/// <param name="checkCardResult">CheckCardResult The result of checkCard command.</param>
        /// <param name="decodeData">Dictionary&lt;String, String&gt; The magnetic track data from the inserted or swiped card, if applicable.</param>
        void onReturnCheckCardResult(CheckCardResult checkCardResult, Dictionary<string, string> decodeData);

		/// <summary>
		/// This method is triggered when one of cancelCheckCard() and cancelCheckCardEvent() function have been called.<br>
        /// It indicates that the current function being executed has finished.
        /// </summary>
        /// <param name="isSuccess">boolean True to indicate success; false to indicate failure.</param>
        void onReturnCancelCheckCardResult(bool isSuccess);

		/// <summary>
		/// This method is triggered after finishing the execution of encryptPinByDevice()
		/// </summary>
        /// <param name="isSuccess">boolean True to indicate success; false to indicate failure.</param>
		/// <param name="data">Dictionary&lt;String, String&gt; The result includes pinKsn and pinBlock on success, with errorMessage attached otherwise</param>
        void onReturnEncryptPinResult(bool isSuccess, Dictionary<string, string> data);

		/// <summary>
		/// This method is triggered after finishing the execution of encryptDataByDevice()
		/// </summary>
        /// <param name="isSuccess">boolean True to indicate success; false to indicate failure.</param>
		/// <param name="data">Dictionary&lt;String, String&gt; The result includes dataKsn and encryptedData on success, with errorMessage attached otherwise</param>
        void onReturnEncryptDataResult(bool isSuccess, Dictionary<string, string> data);

		/// <summary>
		/// This method is triggered after getDeviceInfo() is called, and the response is received from device.
        /// </summary>
        /// <param name="deviceInfoTable">map&lt;String, String&gt;. Device information, depending on the specific devices,
        /// may include variables:
        /// <ul>
        /// <li>deviceSerial, confSN, appSN, pinKsn, sredKsn, deviceModel, isUsbConnected,
        /// batteryLevel, batteryPercentage, isCharging, isKeyInitiated, pinKeyStatus, pinKeyMethod,
        /// sredKeyStatus, sredKeyMethod, dukptMethod, communicationMode, bootVersion.</li>
        /// <li>Wisepad2: cameraSN, WiFiMidVer, MacAddr, SSID, Wepkey, CameraCRC, BPCBTCRC</li>
        /// <li>WP2.1.32: mAmtMngMode, redSecureMode, csrKSN, mSensorVersion, UserID</li>
        /// <li>WP3.01.21: maGWclct03LM, maGWclct10LM, maMClct03LM, maMClct10LM</li>
        /// </ul>
		/// </param>
		void onReturnDeviceInfo(Dictionary<string, string> deviceInfoTable);

		/// <summary>
		/// This method is triggered after the completion of transaction, and the tlv result is received from device. <br>
        /// This method is only applicable in getEmvCardDataEvent() process.
        /// </summary>
        /// <param name="transResult">TransactionResult. The final result of transaction.</param>
		void onReturnTransactionResult(TransactionResult transResult);

        /// <summary>
		/// This method is triggered after the completion of transaction, and the tlv result is received from device. <br>
		/// This method is only applicable in startEmvProcessEvent() process.
        /// </summary>
		/// <param name="tlv">String The TLV string received from device, containing EMV data for backend processing.</param>
		void onReturnBatchData(string tlv);

        /// <summary>
		/// @deprecated Replaced by onReturnTransactionResult(TransactionResult transResult).
		/// </summary>
		/// <param name="tlv">String The TLV string received from device, containing EMV data for backend processing.</param>
		void onReturnReversalData(string tlv);

		/// <summary>
		/// This method is triggered when device require confirmation of transaction amount for cash transactions, transfer or payment.
		/// Client is expected to show confirmation information, such as amount, account selection (if any), and call
		/// sendAmountConfirmResult().
        /// </summary>
        /// <param name="isConfirmed">boolean. True if the transaction is expected to continue; false if the transaction is aborted.</param>
        void onReturnAmountConfirmResult(bool isConfirmed);
        
        /// <summary>
        /// This method is triggered when requestPinEntry() or requestPinEntryEvent() is called, and the response is received from device.
		/// </summary>
		/// <param name="pinEntryResult">PinEntryResult. The result of PIN entry.</param>
		/// <param name="data">Dictionary&lt;String, String&gt;. Data may include ksn, pinBlock, and randomNumber. KSN may not be included for AES algorithm.</param>
        void onReturnPinEntryResult(PinEntryResult pinEntryResult, Dictionary<string, string> data);

		/// <summary>
		/// This method is triggered when the result of a printData() or printData2() is received.
		/// </summary>
		/// <param name="printResult">PrintResult. The result of print.</param>
        void onReturnPrintResult(PrintResult printResult);

		/// <summary>
		/// This method is triggered when requestSelectAccount() is called, and the customer makes a selection of account.
        /// </summary>
		/// <param name="accountSelectionResult">AccountSelectionResult. The result of selected account type.</param>
        /// <param name="selectedAccountType">int. The result account type, referenced from EMV specifications.</param>
		void onReturnAccountSelectionResult(AccountSelectionResult accountSelectionResult, int selectedAccountType);

		/// <summary>
		/// This method is triggered when requestSetAmount() is called, and the device complete command execution and receives response from user.
        /// </summary>
		/// <param name="data">Dictionary&lt;String, String&gt;. Data includes "amount"</param>
        void onReturnAmount(Dictionary<string, string> data);

		/// <summary>
		/// This method is triggered when updateAID() or updateAIDEvent() is called, and the device complete command execution and receives response from device.
		/// </summary>
		/// <param name="data">
		/// Dictionary&lt;String, TerminalSettingStatus&gt;.
		///	Failed item result list
		/// </param>
		void onReturnUpdateAIDResult(Dictionary<string, TerminalSettingStatus> data);

		/// <summary>
		/// This method is triggered when updateGprsSettings() is called, and the device complete command execution and receives response from device.
		/// </summary>
		/// <param name="isSuccess">boolean True to indicate success; false to indicate failure.</param>
		/// <param name="data">
		/// Dictionary&lt;String, TerminalSettingStatus&gt;.
		///	Failed item result list
		/// </param>
		void onReturnUpdateGprsSettingsResult(bool isSuccess, Dictionary<string, TerminalSettingStatus> data);

		/// <summary>
		/// This method is triggered after callingupdateTerminalSetting
		/// </summary>
		/// <param name="terminalSettingStatus">TerminalSettingStatus. Indicates the execution success or failure.</param>
		void onReturnUpdateTerminalSettingResult(TerminalSettingStatus terminalSettingStatus);

		/// <summary>
		/// This method is triggered when updateWiFiSettings() is called, and the device complete command execution and receives response from device.
		/// </summary>
		/// <param name="isSuccess">boolean True to indicate success; false to indicate failure.</param>
		/// <param name="data">
		/// Dictionary&lt;String, TerminalSettingStatus&gt;.
		///	Failed item result list
		/// </param>
		void onReturnUpdateWiFiSettingsResult(bool isSuccess, Dictionary<string, TerminalSettingStatus> data);

		/// <summary>
		/// This method is triggered when readAID() is called, and the device complete command execution and receives response from device.
        /// </summary>
        /// <param name="data">Dictionary&lt;String, String&gt;. Terminal AID information may include variables:
        ///		ABA, autoAccept, issuerOption, localName, localCheck, random, floorLimit, randomTransSel, transactionLimit,
        ///		cvmLimit, paymentAID, termDefCap, termAddCap, termCountryCode, transactionCurrencyCode, transactionCurrencyExponent
        ///		onlinePinSupported
        ///		paymentSysDefRiskManageData, tacDenial, tacOnline, tacDefault, merchantCategoryCode, ddolDefaultValue,
        ///		tDOLDefaultValue, threshold, MaxTargetPer, targetPer, contactlessTransactionLimit, checkCVM, cdaFailDetection, bypassPin,
        ///		batchDataCapture, alwaysPerformCardholderConfirmation
		/// </param>
		void onReturnReadAIDResult(Dictionary<string, object> data);

		/// <summary>
		/// This method is triggered when readGprsSettings() is called, and the device complete command execution and receives response from device.
		/// </summary>
		/// <param name="isSuccess">boolean. True if the command is executed with success; false if otherwise.</param>
        /// <param name="data">Dictionary&lt;String, String&gt;. GPRS information may include variables:
        /// recordLabel, APN, userName, password, roamingEnabled, and gprsTransactionTimeout.</param>
        void onReturnReadGprsSettingsResult(bool isSuccess, Dictionary<string, object> data);

		/// <summary>
		/// This method is triggered when readTerminalSetting() is called, and the device complete command execution and receives response from device.
		/// </summary>
		/// <param name="terminalSettingStatus">TerminalSettingStatus. Indicates the execution success or failure.</param>
        /// <param name="value">String Terminal setting value.</param>
        void onReturnReadTerminalSettingResult(TerminalSettingStatus terminalSettingStatus, String value);

		/// <summary>
		/// This method is triggered when readWiFiSettings() is called, and the device complete command execution and receives response from device.
		/// </summary>
		/// <param name="isSuccess">boolean True to indicate success; false to indicate failure.</param>
        /// <param name="data">Dictionary&lt;String, String&gt;. WiFi information may include variables:
        ///	WifiMac, SSID, passwordLength, password, connectionMode, securityMode, DHCP, ipAddress, ipGatewayAdd, ipSubnetMask,
        ///	timeout, challengeCodeLength, challengeCode, DNS1, and DNS2.</param>
        void onReturnReadWiFiSettingsResult(bool isSuccess, Dictionary<string, object> data);

		/// <summary>
		/// This method is triggered when enableAccountSelection() is called, and the device complete command execution.
		/// </summary>
		/// <param name="isSuccess">boolean True to indicate success; false to indicate failure.</param>
        void onReturnEnableAccountSelectionResult(bool isSuccess);

		/// <summary>
		/// This method is triggered when enableInputAmount() is called, and the device complete command execution.
		/// </summary>
		/// <param name="isSuccess">boolean True to indicate success; false to indicate failure.</param>
        void onReturnEnableInputAmountResult(bool isSuccess);

		/// <summary>
		/// This method is triggered after calling getCAPKList()
		/// </summary>
		/// <param name="capkList">List&lt;CAPK&gt; A list of CAPK received from terminal.</param>
		void onReturnCAPKList(List<CAPK> capkList);

		/// <summary>
		/// This method is triggered after calling getCAPKDetail()
		/// </summary>
		/// <param name="capk">CAPK CAPK information.</param>
		void onReturnCAPKDetail(CAPK capk);

		/// <summary>
		/// This method is triggered after calling getCAPKLocation()
		/// </summary>
		/// <param name="location">String Location of CAPK data in terminal.</param>
		void onReturnCAPKLocation(string location);

		/// <summary>
		/// This method is triggered after calling setCAPK()
		/// </summary>
		/// <param name="isSuccess">boolean True to indicate success; false to indicate failure.</param>
		void onReturnUpdateCAPKResult(bool isSuccess);

		/// <summary>
		/// This method is triggered after calling getEmvReportList()
		/// </summary>
		/// <param name="data">
		/// Dictionary&lt;String, String&gt;. Log information list may include variables:
		/// logName, logSize, lastUploadDateTime, nextUploadDateTime, uploadLimit, and uploadInterval.
		/// </param>
		void onReturnEmvReportList(Dictionary<string, string> data);

		/// <summary>
		/// This method is triggered after calling getEmvReport()
        /// </summary>
		/// <param name="tlv">String The TLV string received from device, containing EMV log for backend processing.</param>
		void onReturnEmvReport(String tlv);

		/// <summary>
		/// This method is triggered when disableAccountSelection() is called, and the device complete command execution.
		/// </summary>
		/// <param name="isSuccess">boolean. True to indicate success; false to indicate failure.</param>
        void onReturnDisableAccountSelectionResult(bool isSuccess);

        /// <summary>
		/// This method is triggered when disableInputAmount() is called, and the device complete command execution.
        /// </summary>
        /// <param name="isSuccess">boolean True to indicate success; false to indicate failure.</param>
        void onReturnDisableInputAmountResult(bool isSuccess);

		/// <summary>
		/// This method is triggered when requestPhoneNumber() is called, and the device complete command execution and receives response from user.
        /// </summary>
		/// <param name="phoneEntryResult">PhoneEntryResult. The result of phone number entry.</param>
        /// <param name="phoneNumber">String The phone number input.</param>
        void onReturnPhoneNumber(PhoneEntryResult phoneEntryResult, string phoneNumber);

		/// <summary>
		/// This method is triggered when getEmvCardDataEvent() is called, and the device complete command execution and receives card data.
        /// </summary>
		/// <param name="isSuccess">boolean True if the operation succeed; otherwise false.</param>
		/// <param name="tlv">String The card data.</param>
        void onReturnEmvCardDataResult(bool isSuccess, string tlv);

		/// <summary>
		/// This method is triggered when getEmvCardNumberEvent() is called, and the device complete command execution and receives card number.
        /// </summary>
        /// <param name="isSuccess">boolean True if the operation succeed; otherwise false.</param>
        /// <param name="cardNumber">string The card number.</param>
        void onReturnEmvCardNumber(bool isSuccess, string cardNumber);

		/// <summary>
		/// This method is triggered when injectSessionKey() is called, and the device complete command execution and receives response from device.
        /// </summary>
		/// <param name="isSuccess">boolean True to indicate success; false to indicate failure.</param>
		/// <param name="data">
		/// Dictionary&lt;String, String&gt;. Data may include KSN, FID and card info.
		///	</param>
        void onReturnInjectSessionKeyResult(bool isSuccess, Dictionary<string, string> data);

		/// <summary>
		/// This method is triggered when powerOnIcc is called, and the device complete command execution and receives response from device.
		/// </summary>
		/// <param name="isSuccess">boolean True to indicate success; false to indicate failure.</param>
		/// <param name="ksn">string Kernel session key component.</param>
		/// <param name="atr">string Answer to Reset.</param>
		/// <param name="atrLength">int Answer to Reset length.</param>
		void onReturnPowerOnIccResult(bool isSuccess, string ksn, string atr, int atrLength);

		/// <summary>
		/// This method is triggered when powerOffIcc() is called, and the device complete command execution and receives response from device.
		/// </summary>
		/// <param name="isSuccess">boolean True to indicate success; false to indicate failure.</param>
		void onReturnPowerOffIccResult(bool isSuccess);

		/// <summary>
		/// This method is triggered when sendApdu() is called, and the device complete command execution and receives response from device.
		/// </summary>
		/// <param name="isSuccess">boolean. True to indicate success; false to indicate failure.</param>
        /// <param name="data">Dictionary&lt;String, Object&gt;. APDU information may include the 3 variables:
        ///	apduResult, apduResponse, apduLength.</param>
        void onReturnApduResult(bool isSuccess, Dictionary<string, object> data);

		/// <summary>
		/// This method is triggered after getting candidate app list in the selection process.
		/// </summary>
		/// <param name="appList">List&lt;String&gt;. Application list ready for application selection.</param>
		void onRequestSelectApplication(List<string> appList);

		/// <summary>
        /// This method is triggered when the device requires the amount to enter.
        /// </summary>
		void onRequestSetAmount();

		/// <summary>
        /// This method is triggered when the device requires pin entry.
		/// </summary>
		/// <param name="pinEntrySource">PinEntrySource. Indicate which source the PIN is entered.</param>
		void onRequestPinEntry(PinEntrySource pinEntrySource);

		/// <summary>
		/// This method is triggered when the device requires an online authorization response. <br>
		/// The TLV data is sent by sendOnlineProcessResult(), which will also proceed to EMV completion stage and notify the client via onReturnTransactionResult().
		/// </summary>
		/// <param name="tlv">String The TLV string received from device, containing EMV TLV data for backend processing.</param>
		void onRequestOnlineProcess(string tlv);

		/// <summary>
		/// This method is triggered when request terminal time.
        /// </summary>
		void onRequestTerminalTime();

		/// <summary>
		/// This method is triggered when device require display text.
		/// </summary>
		/// <param name="displayText">DisplayText. Indicate the text to display.</param>
		void onRequestDisplayText(DisplayText displayText);

        /// <summary>
        /// This methof is triggered when device require clear text.
        /// </summary>
        void onRequestClearDisplay();
		
		/// <summary>
		/// This method is triggered when device require display amount and requests final confirm. <br>
		/// The device is usually showing amount in this stage.
		/// </summary>
		void onRequestFinalConfirm();

		/// <summary>
        /// This method is triggered when print data from device is about to print.
		/// </summary>
		/// <param name="index">int. Index of the print data, 0-based.</param>
        /// <param name="isReprint">boolean True if the print data is requested to print again.</param>
        void onRequestPrintData(int index, bool isReprint);

		/// <summary>
        /// this method is triggered when print data sending is cancelled.
        /// </summary>
        void onPrintDataCancelled();

		/// <summary>
		/// This method is triggered when all print data is sent to printer.
        /// </summary>
        void onPrintDataEnd();

		/// <summary>
        /// This method is triggered when print transaction result successfully.
		/// </summary>
		void onWaitingReprintOrPrintNext();

		/// <summary>
		/// This method is triggered when device detected battery low.
		/// </summary>
		/// <param name="batteryStatus">BatteryStatus. Indicate the extent of low battery.</param>
		void onBatteryLow(BatteryStatus batteryStatus);

		/// <summary>
        /// This method is triggered when device generates an error.
        /// </summary>
		/// <param name="errorState">Error. An error event detected by client.</param>
		/// <param name="errorMessage">String. Text message for the event, for client to log and parse.</param>
		void onError(Error errorState, string errorMessage);

		/// <summary>
		/// This method is triggered after sucessful session initialization via initSession().
		/// </summary>
		void onSessionInitialized();

        /// <summary>
        /// This method is triggered after uncessful session initialization via initSession().
        /// </summary>
        /// <param name="sessionError">SessionError. An error event received from the authentication server during session initialization.</param>
        /// <param name="errorMessage">String. Text message for the error that occurred, for client to log and parse.</param>
		void onSessionError(SessionError sessionError, string errorMessage);

		/// <summary>
        /// This method is triggered when finding device at near field.
        /// </summary>
        /// <param name="isHere">True if device is found.</param>
		void onDeviceHere(bool isHere);

		/// <summary>
		/// This method is triggered when exchangeNfcData function is called and a result is returned.
		/// <para>
		/// （不能外出刷卡） 暂时无法使用，请一定使用固件升级。 
		/// </para>
		/// </summary>
		/// <param name="isSuccess"> true to indicate success; false to indicate failure.</param>
		/// <param name="data">
		///		Dictionary&lt;String, String&gt;. NFC data.
		///	</param>
        void onReturnNfcDataExchangeResult(bool isSuccess, Dictionary<string, string> data);

		/// <summary>
		/// This method is triggered when listenToNfcCardDataEvent function is called and a result is returned.
		/// </summary>
		/// <param name="nfcDetectCardResult">
		///		NfcDetectCardResult. The result of listen to card data.
		///	</param>
		/// <param name="data">
		///		Dictionary&lt;String, Object&gt;. NFC card information
		///	</param>
        void onReturnNfcDetectCardResult(NfcDetectCardResult nfcDetectCardResult, Dictionary<string, object> data);

		/// <summary>
		/// This method is triggered when controlLED function is called and a result is returned.
		/// <para>
		/// （不能外出刷卡） 暂时无法使用，请一定使用固件升级。
		/// </para>
		/// </summary>
		/// <param name="isSuccess"> true to indicate success; false to indicate failure.</param>
		/// <param name="errorMessage">
		///		The verbose error message.
		///	</param>
        void onReturnControlLEDResult(bool isSuccess, string errorMessage);

        /// <summary>
        /// This method is triggered when sendVasCommand/sendVasCommandEvent is called and a result is returned.
        /// </summary>
        /// <param name="result">VASResult. Indicates the result of VAS transaction.</param>
        /// <param name="data">Dictionary&lt;String, Object&gt;. It may contain three entries—vasMerchantID, vasTerminalID, and vasData.</param>
        void onReturnVasResult(VASResult result, Dictionary<string, object> data);

        /// <summary>
        /// This method is triggered after successful execution of encryption command and then select an AID to key injection.
        /// </summary>
        void onRequestStartEmv();

        /// <summary>
        /// This method is triggered after sending a power down/reset/standby command to LORBETIX card reader successfully (to confirm the command has been executed).
        /// </summary>
        void onPowerDown();

        /// <summary>
        /// This method is triggered when the power button of device is pressed.<br>
        /// When it is pressed, the power will be turned off automatically after 10 seconds.<br>
        /// Therefore, this method can be used for notifying an reset or power down after 10 seconds.
        /// </summary>
        void onPowerButtonPressed();

        /// <summary>
        /// This method is triggered after executing a reset command to LORBETIX card reader successfully <br>
        /// (to confirm the command has been executed).
        /// </summary>
        void onDeviceReset();

        /// <summary>
        /// This method is triggered after sending a RF soft-power down command to LORBETIX card reader <br>
        /// successfully (to confirm the command has been executed).
        /// </summary>
        void onEnterStandbyMode();
    }
	
    /// <summary>
    /// Raised only through onBatteryLow, so there is no normal level. LOW is 0 and CRITICALLY_LOW
    /// is 1.
    /// </summary>
    public enum BatteryStatus
    {
        LOW, CRITICALLY_LOW
    }

    /// <summary>
    /// VISA is 0, so an unset CardScheme field reads as VISA rather than as no scheme.
    /// </summary>
    public enum CardScheme
    {
        VISA, MASTER, UNIONPAY
    }

    /// <summary>
    /// Passed to onWaitingForCard. Values are implicit from 0: SWIPE_OR_INSERT is 0, TAP is 3 and
    /// MANUAL_PAN_ENTRY is 7. Inserting a member shifts every later number.
    /// </summary>
    public enum CheckCardMode
    {
        SWIPE_OR_INSERT, SWIPE, INSERT, TAP, SWIPE_OR_TAP, INSERT_OR_TAP, SWIPE_OR_INSERT_OR_TAP, MANUAL_PAN_ENTRY,
    }

    /// <summary>
    /// Passed to onReturnCheckCardResult, whose decodeData may hold no track data. NO_CARD is 0, so
    /// an unset result reads as no card. MANUAL_PAN_ENTRY is 8 here but 7 in CheckCardMode, so the
    /// two types share the name but not the number.
    /// </summary>
    public enum CheckCardResult
    {
        NO_CARD, INSERTED_CARD, NOT_ICC, BAD_SWIPE, MSR, MAG_HEAD_FAIL, USE_ICC_CARD, TAP_CARD_DETECTED, MANUAL_PAN_ENTRY,
    }

    /// <summary>
    /// NONE is 0, so a default ConnectionMode means no link is chosen.
    /// </summary>
    public enum ConnectionMode
    {
        NONE, AUDIO, BLUETOOTH, SERIAL, USB
    }

    /// <summary>
    /// Letters fill 0 to 25 in alphabetical order, so for those values the letter is 'A' plus the
    /// value; for example, C is 2. Symbols follow, from RUPEE at 26 to NEW_SHEKEL at 39. Placing a
    /// new member anywhere but the end changes every later value.
    /// </summary>
    public enum CurrencyCharacter
    {
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        RUPEE, YEN, POUND, EURO, WON, DIRHAM, RIYAL, RIYAL_ALTERNATE, DOLLAR, SPACE, SLASH_AND_DOT, DOT, YUAN, NEW_SHEKEL, NULL,
    }

    /// <summary>
    /// Passed to onRequestDisplayText, and the host is expected to show the matching prompt.
    /// APPROVED is 0. TIMEOUT and NO_EMV_APPS here are separate from the members of the same names
    /// in Error and TransactionResult, and they match those only by name.
    /// </summary>
    public enum DisplayText
    {
        APPROVED,
        CALL_YOUR_BANK,
        DECLINED,
        ENTER_AMOUNT,
        ENTER_PIN,
        INCORRECT_PIN,
        INSERT_CARD,
        NOT_ACCEPTED,
        PIN_OK,
        PLEASE_WAIT,
        REMOVE_CARD,
        USE_MAG_STRIPE,
        TRY_AGAIN,
        REFER_TO_YOUR_PAYMENT_DEVICE,
        TRANSACTION_TERMINATED,
        PROCESSING,
        LAST_PIN_TRY,
        PRESENT_CARD,
        SELECT_ACCOUNT,
        APPROVED_PLEASE_SIGN,
        PRESENT_CARD_AGAIN,
        AUTHORISING,
        INSERT_SWIPE_OR_TRY_ANOTHER_CARD,
        INSERT_OR_SWIPE_CARD,
        MULTIPLE_CARDS_DETECTED,
        TIMEOUT,
        APPLICATION_EXPIRED,
        FINAL_CONFIRM,
        SHOW_THANK_YOU,
        PIN_TRY_LIMIT_EXCEEDED,
        NOT_ICC_CARD,
        CARD_INSERTED,
        CARD_REMOVED,
        NO_EMV_APPS,
    }

    /// <summary>
    /// START is 0, so an unset option means a plain start rather than the forced-online one.
    /// </summary>
    public enum EmvOption
    {
        START, START_WITH_FORCE_ONLINE
    }

    /// <summary>
    /// Values run 0 to 5 in the order listed. The internal copy in valsavel_universal keeps the
    /// same order, so the two agree by number.
    /// </summary>
    public enum EncryptionKeySource
    {
        BY_DEVICE_16_BYTES_RANDOM_NUMBER,
        BY_DEVICE_8_BYTES_RANDOM_NUMBER,
        BOTH,
        BY_SERVER_16_BYTES_WORKING_KEY,
        BY_SERVER_8_BYTES_WORKING_KEY,
        STORED_IN_DEVICE_16_BYTES_KEY
    }

    public enum EncryptionKeyUsage
    {
        TEK, TAK, TPK
    }

    /// <summary>
    /// The TDES and AES entries take 0 to 3 and the MAC entries take 4 to 7 in this one type. The
    /// internal copy in valsavel_universal lists them in the same order.
    /// </summary>
    public enum EncryptionMethod
    {
        TDES_ECB, TDES_CBC, AES_ECB, AES_CBC, MAC_ANSI_X9_9, MAC_ANSI_X9_19, MAC_METHOD_1, MAC_METHOD_2,
    }

    public enum EncryptionPaddingMethod
    {
        ZERO_PADDING, PKCS7, NO_PADDING,
    }

    /// <summary>
    /// Reported through onError together with a free-text message. UNKNOWN is 0, so a default Error
    /// value never names a specific failure. Appending members keeps existing numbers such as
    /// TIMEOUT at 2, while inserting one shifts all later numbers.
    /// </summary>
    public enum Error
    {
        UNKNOWN,
        CMD_NOT_AVAILABLE,
        TIMEOUT,
        DEVICE_BUSY,
        INPUT_OUT_OF_RANGE,
        INPUT_INVALID_FORMAT,
        INPUT_INVALID,
        CASHBACK_NOT_SUPPORTED,
        CRC_ERROR,
        COMM_ERROR,
        FAIL_TO_START_BT,
        VOLUME_WARNING_NOT_ACCEPTED,
        FAIL_TO_START_AUDIO,
        INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE,
        COMM_LINK_UNINITIALIZED,
        FAIL_TO_START_SERIAL,
        FAIL_TO_START_USB,
        CHANNEL_BUFFER_FULL,
        BLUETOOTH_PERMISSION_DENIED,
        AUDIO_ALREADY_STARTED,
        SERIAL_ALREADY_STARTED,
        USB_ALREADY_STARTED,
        BTV2_ALREADY_STARTED,
        BTV4_ALREADY_STARTED,
        OTA_LISTENER_NOT_SET,
        INITIALIZATION_NOT_YET_FINISHED,
        FIRMWARE_NOT_SUPPORTED,
        WAITING_FOR_DEVICE,
        ILLEGAL_STATE,
        NO_AUDIO_DEVICE_DETECTED,
        AUDIO_IS_STARTING,
        AUDIO_IS_STOPPING,
        BLUETOOTH_IS_CONNECTING,
        BLUETOOTH_IS_DISCONNECTING,
        HARDWARE_NOT_SUPPORTED,
        TAMPER,
        PCI_ERROR,
    }

    public interface InternalListener
    {
        void onInternalFunction1(bool arg0, string arg1);
        void onInternalFunction2(Dictionary<string, string> arg0);
    }

    /// <summary>
    /// DEFAULT is 0, so an unset mode means DEFAULT rather than ON or OFF.
    /// </summary>
    public enum LEDMode
    {
        DEFAULT, ON, OFF, FLASH
    }

    /// <summary>
    /// Passed to onReturnNfcDetectCardResult. WAITING_FOR_CARD is 0 and TIMEOUT is 4.
    /// MULTIPLE_CARD_DETECTED is spelled singular here, unlike MULTIPLE_CARDS_DETECTED in
    /// DisplayText, so matching the two by name needs an explicit mapping.
    /// </summary>
    public enum NfcDetectCardResult
    {
        WAITING_FOR_CARD, CARD_DETECTED, WAITING_CARD_REMOVAL, CARD_REMOVED, TIMEOUT, CARD_NOT_SUPPORTED, MULTIPLE_CARD_DETECTED
    }

    /// <summary>
    /// Passed to onReturnPhoneNumber. It shares names with PinEntryResult but not numbers: TIMEOUT
    /// is 1 here and 3 there, and BYPASS is 4 here and 1 there.
    /// </summary>
    public enum PhoneEntryResult
    {
        ENTERED, TIMEOUT, CANCEL, WRONG_LENGTH, BYPASS
    }

    /// <summary>
    /// Passed to onReturnPinEntryResult. ENTERED is 0, so a default value reads as a PIN entered.
    /// INCORRECT_PIN (5) has no counterpart in PhoneEntryResult.
    /// </summary>
    public enum PinEntryResult
    {
        ENTERED, BYPASS, CANCEL, TIMEOUT, WRONG_PIN_LENGTH, INCORRECT_PIN
    }

    /// <summary>
    /// Passed to onRequestPinEntry. PHONE is 0, so an unset source reads as PHONE, not KEYPAD.
    /// </summary>
    public enum PinEntrySource
    {
        PHONE, KEYPAD
    }

    /// <summary>
    /// Passed to onReturnPrintResult. SUCCESS is 0, so an unset PrintResult reads as a successful
    /// print.
    /// </summary>
    public enum PrintResult
    {
        SUCCESS, NO_PAPER_OR_COVER_OPENED, WRONG_PRINTER_COMMAND, OVERHEAT, PRINTER_ERROR
    }

    public enum ReadNdefRecord
    {
        READ_1ST, READ_NEXT
    }

    /// <summary>
    /// APPROVED is 0, so an unset ReferralResult reads as approved, not declined.
    /// </summary>
    public enum ReferralResult
    {
        APPROVED, DECLINED
    }

    /// <summary>
    /// Passed to onSessionError alongside a message. FIRMWARE_NOT_SUPPORTED is 0 here and is a
    /// separate member from the one of the same name in Error.
    /// </summary>
    public enum SessionError
    {
        FIRMWARE_NOT_SUPPORTED, INVALID_SESSION, INVALID_VENDOR_TOKEN, SESSION_NOT_INITIALIZED, SESSION_IN_USE
    }

    /// <summary>
    /// Returned on its own by onReturnUpdateTerminalSettingResult and
    /// onReturnReadTerminalSettingResult. It is also the dictionary value type in the AID, GPRS and
    /// WiFi update callbacks. SUCCESS is 0, so a default value reads as success.
    /// </summary>
    public enum TerminalSettingStatus
    {
        SUCCESS,
        TAG_NOT_FOUND,
        LENGTH_INCORRECT,
        TLV_INCORRECT,
        BOOTLOADER_NOT_SUPPORT,
        TAG_NOT_ALLOWED_TO_ACCESS,
        USER_DEFINED_DATA_NOT_ENALBLED,
        TAG_NOT_WRITTEN_CORRECTLY,
        INVALID_VALUE,
    }

    /// <summary>
    /// Passed to onReturnTransactionResult. APPROVED is 0, so an unset result reads as approved.
    /// CANCELED_OR_TIMEOUT (3), CANCELED (17) and TIMEOUT (18) are distinct members, so a switch
    /// that handles only one of them misses the others.
    /// </summary>
    public enum TransactionResult
    {
        APPROVED,
        TERMINATED,
        DECLINED,
        CANCELED_OR_TIMEOUT,
        CAPK_FAIL,
        NOT_ICC,
        SELECT_APP_FAIL,
        DEVICE_ERROR,
        APPLICATION_BLOCKED,
        ICC_CARD_REMOVED,
        CARD_BLOCKED,
        CARD_NOT_SUPPORTED,
        CONDITION_NOT_SATISFIED,
        INVALID_ICC_DATA,
        MISSING_MANDATORY_DATA,
        NO_EMV_APPS,
        CARD_SCHEME_NOT_MATCHED,
        CANCELED,
        TIMEOUT,
    }

    /// <summary>
    /// GOODS is 0, so an unset TransactionType reads as GOODS.
    /// </summary>
    public enum TransactionType
    {
        GOODS, SERVICES, CASHBACK, INQUIRY, TRANSFER, PAYMENT, REFUND, VOID, REVERSAL
    }

    /// <summary>
    /// Passed to onReturnVasResult. SUCCESS is 0, so a default value reads as success.
    /// </summary>
    public enum VASResult
    {
        SUCCESS,
        VAS_DATA_NOT_FOUND,
        VAS_DATA_NOT_ACTIVATED,
        USER_INTERVENTION_REQUIRED,
        INCORRECT_COMMAND_DATA,
        UNSUPPORTED_APP_VERSION,
        NON_VAS_CARD_DETECTED,
    }

    /// <summary>
    /// VAS is 0. The internal copy in valsavel_universal keeps the same order, so the two agree by
    /// number.
    /// </summary>
    public enum VASTerminalMode
    {
        VAS, DUAL, SINGLE, PAYMENT
    }
}
