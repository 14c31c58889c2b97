/*
 * Backs an individual registration form. The constructor fills the state, position and survey
 * dropdown lists. The submit command checks the entered personal data and may show error or
 * reminder prompts, published as alert commands on the mediator, that block or confirm submission.
 * It then copies the form values into the presenter's registration data and hands them to the
 * presenter on a background thread. A wait dialog stays open while that runs, and both the
 * presenter's completion callback and the dialog's cancel button go through IsReadyToChangeView,
 * which records the result, closes the dialog on the WPF dispatcher and raises ActivateTRMView.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Threading;

using Intuit.Dalvevik.Map;
using Intuit.Dalvevik.Map.Mediator;
using Intuit.Dalvevik.Map.Base.Config;
using Intuit.Dalvevik.Map.UI;
using Factory = Intuit.Dalvevik.Map.Factory;

using Intuit.Dalvevik.Wte.Kernel.Config;
using Intuit.Dalvevik.Wte.Service.Registration;
using Intuit.Dalvevik.Wte.Service.Entitlement;
using Intuit.Dalvevik.Wte.Service.Community;

namespace Intuit.Dalvevik.Wte.UseCase.HomeBase.ViewModel
{
    public class RegistrationIndividualViewModel : HomeBaseCommonViewModel
    {
        #region attrributes

        /// <summary>
        /// Created anew by ShowWaitDialog on each submit that reaches the background step, and
        /// closed from the dispatcher in IsReadyToChangeView; a later submit replaces the
        /// reference.
        /// </summary>
        private UseCase.HomeBase.WinForm.RegistrationWaitDialog myWaitDialog;
        /// <summary>
        /// Created with the view model. The constructor reads survey questions into its
        /// registration data, StoreRegData writes the form values into it, and _doMySubmit sends
        /// that same data.
        /// </summary>
        internal RegistrationPresenter mRegPresenter = new RegistrationPresenter();
        /// <summary>
        /// Starts true, so the submit command is enabled until the first attempt clears it.
        /// </summary>
        private bool myCanSubmit = true;
        #endregion

        #region constructors
        /// <summary>
        /// Order matters: ReadSurvey must run before LoadSurveyItems, because LoadSurveyItems walks
        /// the presenter's survey questions; the trial flag from the entitlement service is passed
        /// to ReadSurvey. A null navigation, an empty community tag, or an unresolved community
        /// service all leave the community tags untouched.
        /// </summary>
        public RegistrationIndividualViewModel(IUserControlNavigation navigation)
        {
            RegPersonalData = new RegistrationPersonalData();
            StateData = LoadStateData();
            LoadPositions();

            // load all the survey questions
            mRegPresenter.RegUserData.ReadSurvey(EntitlementService.Instance.IsTrial());

            //load up the Survey Items from the question/answer lists
            SurveyItems = LoadSurveyItems();

            if (navigation != null && !String.IsNullOrEmpty(navigation.LiveCommunityTag))
            {
                ICommunityService community = Factory.Ioc.TryResolve<ICommunityService>();
                if (community != null)
                {
                    community.Tags = navigation.LiveCommunityTag;
                }
            }
        }
        #endregion

        #region public members

        /// <summary>
        /// Initialised with an empty delegate, so IsReadyToChangeView can raise it without a null
        /// check even when nothing has subscribed.
        /// </summary>
        public event EventHandler<ActivateTRMViewEventArgs> ActivateTRMView = delegate { };
        
        /// <summary>
        /// Bound to the form fields; doMySubmit validates it and StoreRegData copies it field by
        /// field into the presenter data.
        /// </summary>
        public RegistrationPersonalData RegPersonalData
        {
            get;
            set;
        }

        // Set to auto-property to takne advantage of Binding
        public ObservableCollection<SimpleNameValue> StateData
        {
            get;
            set;
        }

        // Set to auto-property to takne advantage of Binding
        public ObservableCollection<SimpleNameValue> Positions
        {
            get;
            set;
        }

        /// <summary>
        /// Built once in the constructor; StoreRegData reads only the first three items, by index,
        /// so their order must match the question slots.
        /// </summary>
        public ObservableCollection<SurveyItem> SurveyItems
        {
            get;
            set;
        }

        /// <summary>
        /// Cleared at the start of every submit and set back on the early-return paths; the setter
        /// raises change notification so bound controls refresh.
        /// </summary>
        public bool CanSubmit
        {
            get
            {
                return myCanSubmit;
            }
            set
            {
                myCanSubmit = value;
                OnPropertyChanged("CanSubmit");
            }
        }
        #endregion

        #region internal methods
        /// <summary>
        /// Each question becomes one SurveyItem whose answer list starts with a "Select One" entry
        /// with an empty Value, followed by one entry per answer pair. Example: answers
        /// {"1":"Yes","2":"No"} give three entries, Select One/empty, Yes/"1", No/"2". No questions
        /// give an empty collection.
        /// </summary>
        private ObservableCollection<SurveyItem> LoadSurveyItems()
        {
            ObservableCollection<SurveyItem> itemList = new ObservableCollection<SurveyItem>();
            SurveyItem newSurveyItem;
            
            // Loop through the Questions and build the UI SurveyItems list
            foreach (Question eachQuestion in mRegPresenter.RegUserData.MySurveyQuestions.Questions)
            {
                newSurveyItem = new SurveyItem();

                // get the question text
                newSurveyItem.Question = eachQuestion.MyQuestion;
                //get the question id
                newSurveyItem.QuestionID = eachQuestion.MyQuestionId;

                //create a new list of answers
                newSurveyItem.Answers = new ObservableCollection<SimpleNameValue>();
                // Placeholder kept at index 0, so every real answer sits one position later than
                // in the question's own answer list.
                newSurveyItem.Answers.Add(new SimpleNameValue { Name = "Select One", Value = ""});
                
                //loop through the list of answers for the question and create a SimpleNameValue item
                foreach (KeyValuePair<string, string> eachAnswerPair in eachQuestion.Answers)
                {
                    // The pair's Key becomes the stored Value and the pair's Value becomes the
                    // displayed Name, so the roles are swapped relative to the dictionary.
                    newSurveyItem.Answers.Add(new SimpleNameValue { Name = eachAnswerPair.Value, Value = eachAnswerPair.Key});
                }
                //add it to the list of surveyitems
                itemList.Add(newSurveyItem);
            }

            return itemList;
        }

        /// <summary>
        /// Returns a new fixed, pre-ordered list on each call. The Choose... placeholder and the
        /// two separator rows carry an empty Value, so picking one of them stores an empty state
        /// rather than a code.
        /// </summary>
        public ObservableCollection<SimpleNameValue> LoadStateData ()
        {
            // yuck - ordered list because the dropdowns don't support sorting
            // Should come from data base and dynamically built via data binding 
                return new ObservableCollection<SimpleNameValue>
            {
                new SimpleNameValue { Name = "Choose...", Value = "" },
                new SimpleNameValue {Name="AK", Value="AK"},
                new SimpleNameValue {Name="AL", Value="AL"},
                new SimpleNameValue {Name="AR", Value="AR"},
                new SimpleNameValue {Name="AZ", Value="AZ"},
                new SimpleNameValue {Name="CA", Value="CA"},
                new SimpleNameValue {Name="CO", Value="CO"},
                new SimpleNameValue {Name="CT", Value="CT"},
                new SimpleNameValue {Name="DC", Value="DC"},
                new SimpleNameValue {Name="DE", Value="DE"},
                new SimpleNameValue {Name="FL", Value="FL"},
                new SimpleNameValue {Name="GA", Value="GA"},
                new SimpleNameValue {Name="HI", Value="HI"},
                new SimpleNameValue {Name="IA", Value="IA"},
                new SimpleNameValue {Name="ID", Value="ID"},
                new SimpleNameValue {Name="IL", Value="IL"},
                new SimpleNameValue {Name="IN", Value="IN"},
                new SimpleNameValue {Name="KS", Value="KS"},
                new SimpleNameValue {Name="KY", Value="KY"},
                new SimpleNameValue {Name="LA", Value="LA"},
                new SimpleNameValue {Name="MA", Value="MA"},
                new SimpleNameValue {Name="MD", Value="MD"},
                new SimpleNameValue {Name="ME", Value="ME"},
                new SimpleNameValue {Name="MI", Value="MI"},
                new SimpleNameValue {Name="MN", Value="MN"},
                new SimpleNameValue {Name="MO", Value="MO"},
                new SimpleNameValue {Name="MS", Value="MS"},
                new SimpleNameValue {Name="MT", Value="MT"},
                new SimpleNameValue {Name="NC", Value="NC"},
                new SimpleNameValue {Name="ND", Value="ND"},
                new SimpleNameValue {Name="NE", Value="NE"},
                new SimpleNameValue {Name="NH", Value="NH"},
                new SimpleNameValue {Name="NJ", Value="NJ"},
                new SimpleNameValue {Name="NM", Value="NM"},
                new SimpleNameValue {Name="NV", Value="NV"},
                new SimpleNameValue {Name="NY", Value="NY"},
                new SimpleNameValue {Name="OH", Value="OH"},
                new SimpleNameValue {Name="OK", Value="OK"},
                new SimpleNameValue {Name="OR", Value="OR"},
                new SimpleNameValue {Name="PA", Value="PA"},
                new SimpleNameValue {Name="RI", Value="RI"},
                new SimpleNameValue {Name="SC", Value="SC"},
                new SimpleNameValue {Name="SD", Value="SD"},
                new SimpleNameValue {Name="TN", Value="TN"},
                new SimpleNameValue {Name="TX", Value="TX"},
                new SimpleNameValue {Name="UT", Value="UT"},
                new SimpleNameValue {Name="VA", Value="VA"},
                new SimpleNameValue {Name="VT", Value="VT"},
                new SimpleNameValue {Name="WA", Value="WA"},
                new SimpleNameValue {Name="WI", Value="WI"},
                new SimpleNameValue {Name="WV", Value="WV"},
                new SimpleNameValue {Name="WY", Value="WY"},
                new SimpleNameValue {Name="------------", Value="" },
                new SimpleNameValue {Name="AA", Value="AA"},
                new SimpleNameValue {Name="AE", Value="AE"},
                new SimpleNameValue {Name="AP", Value="AP"},
                new SimpleNameValue {Name="------------", Value="" },
                new SimpleNameValue {Name="AS", Value="AS"},
                new SimpleNameValue {Name="FM", Value="FM"},
                new SimpleNameValue {Name="GU", Value="GU"},
                new SimpleNameValue {Name="MH", Value="MH"},
                new SimpleNameValue {Name="MP", Value="MP"},
                new SimpleNameValue {Name="PR", Value="PR"},
                new SimpleNameValue {Name="PW", Value="PW"},
                new SimpleNameValue {Name="VI", Value="VI"},
            };
        }

        /// <summary>
        /// Assigns a new collection to Positions on each call instead of changing the existing one;
        /// every entry except the Choose... placeholder uses the same string for display name and
        /// value.
        /// </summary>
        public void LoadPositions()
        {
            // Should come from data base and dynamically built via conversion of enumeration and via data binding
            ObservableCollection<SimpleNameValue> tempPositions = new ObservableCollection<SimpleNameValue>();
            tempPositions.Add(new SimpleNameValue { Name = "Choose...", Value = "" });
            tempPositions.Add(new SimpleNameValue { Name = "Owner", Value = "Owner" });
            tempPositions.Add(new SimpleNameValue { Name = "Co-Owner", Value = "Co-Owner" });
            tempPositions.Add(new SimpleNameValue { Name = "Partner", Value = "Partner" });
            tempPositions.Add(new SimpleNameValue { Name = "Manager", Value = "Manager" });
            tempPositions.Add(new SimpleNameValue { Name = "Office Manager", Value = "Office Manager" });
            tempPositions.Add(new SimpleNameValue { Name = "Accountant", Value = "Accountant" });
            tempPositions.Add(new SimpleNameValue { Name = "Bookkeeper", Value = "Bookkeeper" });
            tempPositions.Add(new SimpleNameValue { Name = "Admin. Assistant", Value = "Admin. Assistant" });
            tempPositions.Add(new SimpleNameValue { Name = "Secretary", Value = "Secretary" });
            tempPositions.Add(new SimpleNameValue { Name = "Other", Value = "Other" });
            
            //assign the values
            Positions = tempPositions;
        }
        #endregion

        #region command properties

        /// <summary>
        /// Created lazily on the first read of SubmitRegistrationCommand and reused afterwards.
        /// </summary>
        private RelayCommand mySubmitRegistrationCommand;
        public ICommand SubmitRegistrationCommand
        {
            get
            {
                // The can-execute delegate reads CanSubmit each time it is asked, so clearing
                // CanSubmit during a submit disables the command.
                if (mySubmitRegistrationCommand == null)
                    mySubmitRegistrationCommand = new RelayCommand(() => ExecuteSubmitRegistration(), () => CanExecuteSubmitRegistration);
                return mySubmitRegistrationCommand;
            }
        }

        private bool CanExecuteSubmitRegistration { get { return CanSubmit;}}

        #endregion
        #region public methods

        /// <summary>
        /// Runs on the caller's thread; everything up to starting the worker thread, including any
        /// prompts, happens synchronously here.
        /// </summary>
        public void ExecuteSubmitRegistration()
        {
            Logger.Instance().Trace("ExecuteSubmitRegistration:");
            doMySubmit();
        }

        #endregion

        #region methods

        /// <summary>
        /// Copies each form field one-to-one into the presenter data, then the selected answer
        /// value of up to three survey items. A slot that is missing, null or has no selection
        /// leaves its QuestionNValue unchanged, a selected Value that is not a string becomes null
        /// through the as cast, and items after the third are ignored.
        /// </summary>
        internal void StoreRegData()
        {

            mRegPresenter.RegUserData.FirstNameValue = RegPersonalData.FirstName;
            mRegPresenter.RegUserData.MiddleInitialValue = RegPersonalData.MiddleInitial;
            mRegPresenter.RegUserData.LastNameValue = RegPersonalData.LastName;
            mRegPresenter.RegUserData.Address1Value = RegPersonalData.Address1;
            mRegPresenter.RegUserData.Address2Value = RegPersonalData.Address2;
            mRegPresenter.RegUserData.CityValue = RegPersonalData.City;
            mRegPresenter.RegUserData.StateValue = RegPersonalData.State;
            mRegPresenter.RegUserData.ZipCodeValue = RegPersonalData.ZipCode;
            mRegPresenter.RegUserData.EmailAddressValue = RegPersonalData.Email;
            mRegPresenter.RegUserData.DayPhoneNumberValue = RegPersonalData.DayPhoneNumber;
            mRegPresenter.RegUserData.BusinessNameValue = RegPersonalData.BusinessName;
            mRegPresenter.RegUserData.PositionValue = RegPersonalData.Position;

            if (SurveyItems.Count > 0 && SurveyItems[0] != null && SurveyItems[0].SelectedAnswer != null)
            {
                mRegPresenter.RegUserData.Question1Value = SurveyItems[0].SelectedAnswer.Value as string;
            }

            if (SurveyItems.Count > 1 && SurveyItems[1] != null && SurveyItems[1].SelectedAnswer != null)
            {
                mRegPresenter.RegUserData.Question2Value = SurveyItems[1].SelectedAnswer.Value as string;
            }

            if (SurveyItems.Count > 2 && SurveyItems[2] != null && SurveyItems[2].SelectedAnswer != null)
            {
                mRegPresenter.RegUserData.Question3Value = SurveyItems[2].SelectedAnswer.Value as string;
            }
        }

        /// <summary>
        /// Subscribes the cancel handler before showing the dialog, so a cancel click is always
        /// routed to RegistrationCancelButtonHandler; Show is modeless, so doMySubmit continues and
        /// starts the submit thread.
        /// </summary>
        internal void ShowWaitDialog()
        {
            // display a wait dialog
            myWaitDialog = new UseCase.HomeBase.WinForm.RegistrationWaitDialog();
            myWaitDialog.RegistrationCancelButton += RegistrationCancelButtonHandler;
            myWaitDialog.Show();
        }

        /// <summary>
        /// Clears CanSubmit first so repeated clicks are ignored while this runs. Invalid data
        /// shows the email-format error. Valid data without the minimum info goes through the
        /// forced-registration and reminder prompts. Otherwise the data is stored and sent on a
        /// background thread. CanSubmit is restored only on the forced, "No" and OK-acknowledged
        /// error paths.
        /// </summary>
        internal void doMySubmit()
        {
            // Stays true only when the data already has the minimum info; the reminder path sets
            // it false and never reaches the background submit.
            bool submitOK = true;  //flag to set if there is no reminder check skip needed.
            
            CanSubmit = false;

            if (RegPersonalData.HasValidData())
            {

                if (!RegPersonalData.HasMinimumInfo())
                {
                    submitOK = false;   // assume we need to show the reminder

                    // check for web reports policy for forced registration but are otherwise unable to fill out that info
                    IBaseConfiguration reportingProductConfig = ConfigManager.GetConfiguration(ConfigConst.ProductAttributes);
                    // Reads the product attribute, with false as the default when it is absent.
                    bool isReportFreePreps = reportingProductConfig.GetBoolean("Attributes.ReportFreePrintPreps", false);
                    reportingProductConfig.GetString("Edition");

                    // The forced-registration block applies only to this edition with the
                    // attribute set: it shows an error, re-enables submit and returns before the
                    // reminder is offered.
                    if (EntitlementService.Instance.EntitledEdition == VariantConst.EditionNames.WinOpen)
                    {
                        // if this is open edition we need to make a check on webreports policy if this user is not well-connected,
                        // to make them suffer if they are trying to avoid reporting and when they can not be found later.

                        if (isReportFreePreps) // reporting free print preps
                        {
                            UseCase.HomeBase.HomeBaseUseCase.UseCaseMeditor.CommandMediator.Publish("Intuit.Dalvevik.Wte.UseCase.Commands.AlertPrompt",
                            this, new AlertEventArgs(HomeBase.Properties.Resources.RegistrationForced, MessageBoxButtons.OK, MessageBoxIcon.Error));
                            CanSubmit = true;
                            return;
                        }
                    }

                    // Show a reminder dialog of they are trying to acces WP Peps
                    AlertEventArgs result = UseCase.HomeBase.HomeBaseUseCase.UseCaseMeditor.CommandMediator.Publish("Intuit.Dalvevik.Wte.UseCase.Commands.AlertPrompt",
                    this, new AlertEventArgs(HomeBase.Properties.Resources.RegistrationReminder, MessageBoxButtons.YesNo, MessageBoxIcon.Question)) as AlertEventArgs;
                    // Only an explicit No keeps the user on the form. Yes, or a result that is
                    // null or not an AlertEventArgs, falls through with submitOK false, so the
                    // view changes through IsReadyToChangeView without anything being submitted.
                    if (result != null && DialogResult.No == result.Result)
                    {
                        // No, I do not want to finish WP
                        CanSubmit = true;
                        return;
                    }
                }

                // Data is stored before the thread starts, so the worker sends the values as they
                // stood at submit time. The wait dialog is shown first, so its cancel handler is
                // attached before the presenter can call back.
                if (submitOK)
                {
                    // store the registration data facade
                    StoreRegData();

                    //start the hour glass
                    ShowWaitDialog();
                    
                    //start the submit thread
                    Thread submitThread = new Thread(_doMySubmit);
                    if (submitThread != null)
                    {
                        submitThread.Start();
                    }
                    else
                    {
                        Logger.Instance().Error("RegistrationIndividualUserControl::ContinueButton_Click(), submitThread is null");
                    }
                }
                else
                {
                    // Records an unsuccessful registration and switches to the normal view,
                    // leaving CanSubmit false.
                    IsReadyToChangeView(false, false); // clears the timer
                }

            }
            else
            {
                // Submit is re-enabled only when the prompt reports OK, so a null result leaves
                // the command disabled.
                AlertEventArgs result2 = UseCase.HomeBase.HomeBaseUseCase.UseCaseMeditor.CommandMediator.Publish("Intuit.Dalvevik.Wte.UseCase.Commands.AlertPrompt",
                        this, new AlertEventArgs(HomeBase.Properties.Resources.RegistrationEmailFormat, MessageBoxButtons.OK, MessageBoxIcon.Error)) as AlertEventArgs;

                if (result2 != null && DialogResult.OK == result2.Result)
                {
                    CanSubmit = true;
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread and passes IsReadyToChangeView as the presenter's completion
        /// callback, so that method may be called off the UI thread; it marshals its UI work
        /// through the dispatcher.
        /// </summary>
        private void _doMySubmit()
        {
            mRegPresenter.Submit(IsReadyToChangeView, mRegPresenter.RegUserData);
        }
        #endregion

        private delegate void IsReadyToChangeViewCallback(bool successFlag, bool errorFlag);
        /// <summary>
        /// Called by the presenter's callback, by the cancel handler and by the reminder path. It
        /// stores the success flag on the presenter, then queues closing the wait dialog and
        /// raising ActivateTRMView with TRMView.Normal through BeginInvoke, returning without
        /// waiting. With no current application or dispatcher, nothing is queued and the event is
        /// not raised.
        /// </summary>
        public void IsReadyToChangeView(bool successFlag, bool errorFlag)
        {
            // if we fail, let the user proceed (or re-try)
            if (mRegPresenter != null)
            {
                mRegPresenter.SetRegistrationSuccessfulFlag(successFlag);
            }

            if (System.Windows.Application.Current != null && System.Windows.Application.Current.Dispatcher != null)
            {
                System.Windows.Threading.Dispatcher appDispatcher = System.Windows.Application.Current.Dispatcher;
                appDispatcher.BeginInvoke((Action)(() =>
                {
                    // Null when no wait dialog has been shown yet, as on the reminder path of a
                    // first attempt.
                    if (myWaitDialog != null)
                    {
                        myWaitDialog.Close();
                    }

                    ActivateTRMView(this, new ActivateTRMViewEventArgs(TRMView.Normal));
                }));
            }
        }


        /// <summary>
        /// Flags the presenter to abort its submit callback, then records failure and switches to
        /// the normal view at once instead of waiting for the worker thread to finish.
        /// </summary>
        internal void RegistrationCancelButtonHandler(object sender, EventArgs args)
        {
            // just in case it finishes!
            mRegPresenter.SetSubmitToAbortCallback(true);

            // change the form view
            IsReadyToChangeView(false, false);
        }
    }
}
