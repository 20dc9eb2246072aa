using System.Collections;

namespace CheckReg_Windows
{
    /// <summary>
    /// CommonProperties class is used to allow all the forms to have access to commonly used
    /// values.
    /// </summary>
    public class CommonProperties
    {
        /// <summary>
        /// All members are static, so every form in the process reads and writes this one shared
        /// state, with no locking.
        /// </summary>
        private static string sIniPath = "";
        private static int _iRouteID = 0;
        private static bool _bIsSearching = false;
        private static string _sGLCode = "";
        /// <summary>
        /// Holds four slots, so GetBeenClicked and SetBeenClicked accept indexes 0 to 3 only; any
        /// other index throws IndexOutOfRangeException.
        /// </summary>
        private static bool[] BeenClicked = new bool[4];
        //used in various methods to determine whether or not the record is blank. This is useful
        //during data binding where regular checks on if the ID fields are not "" or = 0 don't help
        private static bool IsBlankRecord = true;
        //used to save current tab index when the CheckReg form is closed
        private static int iTab = 0;
        private static string _sDocTypes = "";
        private static string _sPaymentType = "";
        private static string _sDocsPending = "";
        //flag used by all the forms to determine if their OnLoad methods have been run
        private static bool _bIsNewRecordLoading = false;
        private static string _sMainSaveError = "";
        /// <summary>
        /// Starts true, so nothing counts as unsaved until a form sets it to false.
        /// </summary>
        private static bool _bSaved = true;
        private static string _sCurrentSupplierCode = "";
        //flags used to tell each of the three AP Tabs whether or not they have been changed
        private static bool[] _bAPHasChanges = new bool[3];
        //flag to determine whether or not a form is loading
        private static bool _bLoading = false;
        //arraylist of route IDs updated by a particular AP form
        private static ArrayList _alAPRouteIDs = new ArrayList();
        private static bool _bIsApprover = false;
        /// <summary>
        /// Starts true, so a check counts as submitted until a form clears it.
        /// </summary>
        private static bool _bIsSubmitted = true;
        private static bool _bIsEditing = false;
        private static string _sEMFFileName = "";
        public static string EMFFileName
        {
            get { return _sEMFFileName; }
            set { _sEMFFileName = value; }
        }
        public static bool IsEditing
        {
            get { return _bIsEditing; }
            set { _bIsEditing = value; }
        }
        public static bool CheckIsSubmitted
        {
            get { return _bIsSubmitted; }
            set { _bIsSubmitted = value; }
        }
        public static bool IsApprover
        {
            get { return _bIsApprover; }
            set { _bIsApprover = value; }
        }
        public static ArrayList RouteIDsUpdated
        {
            get { return _alAPRouteIDs; }
            // The setter replaces the list with the given one; single IDs are added through the getter.
            set { _alAPRouteIDs = value; }
        }
        public static bool IsLoading
        {
            get { return _bLoading; }
            set { _bLoading = value; }
        }
        /// <summary>
        /// The getter hands out the live array, so callers that change its elements change the
        /// shared state directly.
        /// </summary>
        public static bool[] APHasChanges
        {
            get { return _bAPHasChanges; }
            // Assigning replaces the whole array. Get and SetAPChangedState then index the new
            // array, so a shorter array narrows the valid index range.
            set { _bAPHasChanges = value; }
        }
        public static string SupplierCode
        {
            get { return _sCurrentSupplierCode; }
            set { _sCurrentSupplierCode = value; }
        }
        public static bool IsSaved
        {
            get { return _bSaved; }
            set { _bSaved = value; }
        }
        public static string SaveError
        {
            get { return _sMainSaveError; }
            set { _sMainSaveError = value; }
        }
        //provides access to the value of _bIsNewRecordLoading
        public static bool IsNewRecordLoading
        {
            get { return _bIsNewRecordLoading; }
            set { _bIsNewRecordLoading = value; }
        }
        public static string PendingDocs
        {
            get { return _sDocsPending; }
            set { _sDocsPending = value; }
        }
        //provides access to value of _sPaymentType
        public static string PaymentTypes
        {
            get { return _sPaymentType; }
            set { _sPaymentType = value; }
        }
        //provides access to value of _sDocTypes
        public static string DocTypes
        {
            get { return _sDocTypes; }
            set { _sDocTypes = value; }
        }
        public static int CurrentTabIndex
        {
            get { return iTab; }
            set { iTab = value; }
        }
        //provides access to value of IsBlankRecord
        public static bool IsNewBlankRecord
        {
            get { return IsBlankRecord; }
            set { IsBlankRecord = value; }
        }
        //provides access to value of _sGLCode
        public static string GLCode
        {
            get { return _sGLCode; }
            set { _sGLCode = value; }
        }
        //provides access to value of _bIsSearching
        public static bool IsSearching
        {
            get { return _bIsSearching; }
            set { _bIsSearching = value; }
        }
        public static string IniPath
        {
            get { return sIniPath; }
            set { sIniPath = value; }
        }
        public static int Route_ID
        {
            get { return _iRouteID; }
            set { _iRouteID = value; }
        }

        public static bool GetBeenClicked(int iElement)
        {
            return BeenClicked[iElement];
        }

        public static void SetBeenClicked(int iElement, bool value)
        {
            BeenClicked[iElement] = value;
        }
        //Method to retrieve whether or not a certain AP Tab has been changed
        public static bool GetAPChangedState(int index)
        {
            // Index must be 0 to 2 with the default three-slot array, one per AP tab; anything
            // else throws.
            return APHasChanges[index];
        }
        //method to set the changed state of an AP tab
        public static void SetAPChangedState(int index, bool state)
        {
            APHasChanges[index] = state;
        }
        //clear the AP changes after saving
        public static void ClearAPChangedRouteIDs()
        {
            _alAPRouteIDs.Clear();
        }
    }
}
