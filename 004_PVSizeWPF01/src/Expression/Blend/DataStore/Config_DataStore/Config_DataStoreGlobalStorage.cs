/*
 * Holds one shared set of PV-sizing settings (site, module, inverter, transformer, cabling loss,
 * check results and yields) and passes each change on to the Config_DataStore objects registered
 * with it. Callers reach the shared instance through the static Singleton and add stores with
 * Register. The stores are held only by weak references, so registering a store does not keep it
 * alive. Most setters first ask AssignmentAllowed, then store the value if it differs, and then
 * send the property name to each live store through OnPropertyChanged. For input values they also
 * call SetDirty(true), which goes through the Dirty property and raises its own notification.
 */
using System;
using System.Collections.Generic;
using BLPVSize;
using System.Windows.Controls;
using System.Collections;
using PV_Size_WPF_01;
using System.Windows;
using System.Printing;

namespace Expression.Blend.DataStore.Config_DataStore
{
    /// <summary>
    /// Each instance has its own property values and registrar. Only the one held in Singleton is
    /// shared, and UnRegisterAll swaps that one out.
    /// </summary>
    public class Config_DataStoreGlobalStorage
    {
        /// <summary>
        /// The static constructor creates this before the type is first used, and UnRegisterAll
        /// replaces it. Code that kept the old reference goes on writing to an instance whose
        /// registrar is empty, so its changes reach no store.
        /// </summary>
        public static Config_DataStoreGlobalStorage Singleton;

        /// <summary>
        /// The registrar starts empty, so notifications go nowhere until Register is called, and
        /// AssignmentAllowed stays true even while Loading is set.
        /// </summary>
        public Config_DataStoreGlobalStorage()
        {
            registrar = new List<System.WeakReference>();
        }

        /// <summary>
        /// Runs once, before Singleton or any other static member is first touched, so the first
        /// read of Singleton already finds an instance.
        /// </summary>
        static Config_DataStoreGlobalStorage()
        {
            Singleton = new Config_DataStoreGlobalStorage();
        }

        /// <summary>
        /// Holds one weak reference per Register call. Entries are dropped only by UnRegisterAll,
        /// so collected stores stay in the list and still count toward AssignmentAllowed. A store
        /// registered twice is notified twice for each change.
        /// </summary>
        private List<System.WeakReference> registrar;

        /// <summary>
        /// The store is wrapped in a WeakReference, so it can be garbage-collected while still
        /// registered. Do not call this from inside a FirePropertyChanged callback.
        /// OnPropertyChanged is walking this same list with foreach, and adding to the list during
        /// that loop makes the enumerator throw.
        /// </summary>
        public void Register(Config_DataStore dataStore)
        {
            registrar.Add(new System.WeakReference(dataStore));
        }

        /// <summary>
        /// Clears this instance's registrations and then points Singleton at a new instance. That
        /// instance holds only default values: empty strings, false, zero, null lists and
        /// references, and zeroed arrays. The values on the old instance are not copied across.
        /// </summary>
        public void UnRegisterAll()
        {
            registrar = new List<System.WeakReference>();
            Singleton = new Config_DataStoreGlobalStorage();
        }

        /// <summary>
        /// Sends a property name to every registered store that is still alive, in the order they
        /// were registered. The name is passed exactly as given, so it must match the bound
        /// property name character for character, including spellings such as PerformaceRatio and
        /// NumberOfParellelStrings.
        /// </summary>
        public void OnPropertyChanged(string property)
        {
            foreach (System.WeakReference weakReference in this.registrar)
            {
                // Skips a store that has already been collected; its entry stays in the list.
                if (!weakReference.IsAlive) continue;

                Config_DataStore dataStore = (Config_DataStore)weakReference.Target;
                // The store can still be collected between the check above and this read.
                if (dataStore != null) dataStore.FirePropertyChanged(property);
            }
        }

        /// <summary>
        /// Goes through the Dirty property rather than the field. This means it is blocked like any
        /// other write while AssignmentAllowed is false, and it raises "Dirty" only when the flag
        /// goes from false to true.
        /// </summary>
        private void SetDirty(bool value)
        {
            this.Dirty = value;
        }

        /// <summary>
        /// A plain auto-property that raises no notification. It has an effect only through
        /// AssignmentAllowed, and it is separate from IsFileLoading, which this class never reads.
        /// </summary>
        public bool Loading { get; set; }

        /// <summary>
        /// Example: with Loading true and one registered store this returns false, so every guarded
        /// setter returns silently and the value is dropped, not queued. With Loading true and no
        /// registrations, or with Loading false, it returns true.
        /// </summary>
        public bool AssignmentAllowed
        {
            get 
            {
                // registrar.Count includes references whose stores have been collected, so a
                // single dead entry is enough to block writes while Loading is set.
                if (Loading && this.registrar.Count > 0)
                    return false;
                else
                    return true; 
            } 
        }

        private string _Azimuth = String.Empty;
        /// <summary>
        /// This is the pattern most input setters follow. The text is stored with no parsing or
        /// range check. It is compared with != on strings, which tests value equality, so assigning
        /// the same text raises nothing. A real change raises "Azimuth" and then marks the settings
        /// dirty.
        /// </summary>
        public string Azimuth
        {
            get { return this._Azimuth; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._Azimuth != value)
                {
                    // The field is written before the notification, so a store that reads the
                    // property back inside FirePropertyChanged sees the new text.
                    this._Azimuth = value;
                    this.OnPropertyChanged("Azimuth");
                    // Dirty is set after the property's own notification, so a listener reacting
                    // to "Azimuth" still sees the old Dirty value.
                    this.SetDirty(true);
                }
            }
        }

        private bool _Dirty = false;
        /// <summary>
        /// Starts false and is set true by any setter that marks the settings dirty. Nothing in
        /// this class sets it back to false; a caller must assign false, and that assignment is
        /// blocked too while AssignmentAllowed is false.
        /// </summary>
        public bool Dirty
        {
            get { return this._Dirty; }
            set
            {
                // Guarded like every other value, so during a blocked load neither the inputs nor
                // their dirty mark change.
                if (!AssignmentAllowed) return;

                // Repeated changes while already dirty raise "Dirty" only once, on the first
                // transition.
                if (this._Dirty != value)
                {
                    this._Dirty = value;
                    this.OnPropertyChanged("Dirty");
                }
            }
        }

        private string _Tilt = String.Empty;
        public string Tilt
        {
            // string.ToString with a format provider returns the same string, so the culture has
            // no effect here and the stored text is returned as it was entered.
            get { return _Tilt.ToString(System.Globalization.CultureInfo.CurrentCulture); }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._Tilt != value)
                {
                    this._Tilt = value;
                    this.OnPropertyChanged("Tilt");
                    this.SetDirty(true);
                }
            }
        }

        private string _Country = String.Empty;
        public string Country
        {
            get { return this._Country; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._Country != value)
                {
                    this._Country = value;
                    this.OnPropertyChanged("Country");
                    this.SetDirty(true);
                }
            }
        }

        private string _City = String.Empty;
        public string City
        {
            get { return this._City; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._City != value)
                {
                    this._City = value;
                    this.OnPropertyChanged("City");
                    this.SetDirty(true);
                }
            }
        }

        private string _Assembly_type = String.Empty;
        public string Assembly_type
        {
            get { return this._Assembly_type; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._Assembly_type != value)
                {
                    this._Assembly_type = value;
                    this.OnPropertyChanged("Assembly_type");
                    this.SetDirty(true);
                }
            }
        }

        private string _Manufacturer = String.Empty;
        public string Manufacturer
        {
            get { return this._Manufacturer; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._Manufacturer != value)
                {
                    this._Manufacturer = value;
                    this.OnPropertyChanged("Manufacturer");
                    this.SetDirty(true);
                }
            }
        }

        private string _Model = String.Empty;
        public string Model
        {
            get { return this._Model; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._Model != value)
                {
                    this._Model = value;
                    this.OnPropertyChanged("Model");
                    this.SetDirty(true);
                }
            }
        }

        private string _Type = String.Empty;
        public string Type
        {
            get { return this._Type; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._Type != value)
                {
                    this._Type = value;
                    this.OnPropertyChanged("Type");
                    this.SetDirty(true);
                }
            }
        }

        private string _TransformerType = String.Empty;
        public string TransformerType
        {
            get { return this._TransformerType; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._TransformerType != value)
                {
                    this._TransformerType = value;
                    this.OnPropertyChanged("TransformerType");
                    this.SetDirty(true);
                }
            }
        }

        private string _PowerAndWindings = String.Empty;
        public string PowerAndWindings
        {
            get { return this._PowerAndWindings; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._PowerAndWindings != value)
                {
                    this._PowerAndWindings = value;
                    this.OnPropertyChanged("PowerAndWindings");
                    this.SetDirty(true);
                }
            }
        }

        /// <summary>
        /// The backing field for CablingLoss. Unlike most inputs in this class the loss is kept as
        /// a number, and it is usually set through CablingLossStringValue.
        /// </summary>
        private double _CablingLosses = 0;
        public double CablingLoss
        {
            get { return this._CablingLosses; }
            set
            {
                if (!AssignmentAllowed) return;

                // This is an exact double comparison. Changing 2.0 to 2.00000001 counts as a
                // change and marks the settings dirty, while assigning the same number again does
                // nothing.
                if (this._CablingLosses != value)
                {
                    this._CablingLosses = value;
                    this.OnPropertyChanged("CablingLoss");
                    this.SetDirty(true);
                }
            }
        }

        /// <summary>
        /// Produces the loss as text with one decimal place in the current culture. For example, 2
        /// gives "2.0", or "2,0" where the comma is the decimal separator, and 1.04 gives "1.0".
        /// </summary>
        public string CablingLossStringValue
        {
            get 
            {
                // The custom case is the only one that can return empty text.
                // CurrentCablingLossType starts null, and null falls to the else branch.
                if (this.CurrentCablingLossType == "Custom")
                {
                    // A custom loss of zero or less gives an empty string, so a custom entry shows
                    // blank rather than "0.0".
                    if (CablingLoss > 0)
                    {
                        return CablingLoss.ToString("0.0",System.Globalization.CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        return String.Empty;
                    }
                }
                else
                {
                    // Every preset type, and a null type, formats the number even when it is zero,
                    // so no loss shows as "0.0".
                    return this.CablingLoss.ToString("0.0", System.Globalization.CultureInfo.CurrentCulture); 
                }
            }
            // Parses the text with the string TryParse extension and passes the result through
            // CablingLoss. That setter raises "CablingLoss" and marks the settings dirty only if
            // the number actually changed.
            set 
            {
                if (!AssignmentAllowed) return;

                this.CablingLoss = value.TryParse();
                // Raised on every accepted write, even when the parsed number equals the current
                // one, so bindings can read back the reformatted text. For example, a typed "2"
                // reads back as "2.0".
                this.OnPropertyChanged("CablingLossStringValue");
            } 
        }

         
        /// <summary>
        /// Works out a preset label from the formatted loss text instead of storing one. The text
        /// is compared in order with the Noloss, Low, Medium and High values of a new CableLoss,
        /// and anything that matches none of them is "Custom". This is exact string comparison, so
        /// a preset matches only if its text equals the formatted value character for character;
        /// "2.0" does not match "2,0".
        /// </summary>
        public string CablingLossType
        {
            get
            {
                string localCablingLossType = System.String.Empty;
                CableLoss cableLossRes = new CableLoss();
                // Reads CablingLossStringValue, which depends on CurrentCablingLossType. While
                // that type is "Custom", a zero loss is compared as an empty string here.
                if (this.CablingLossStringValue == cableLossRes.Noloss)
                {
                    localCablingLossType = "No losses";
                }
                else
                    if (this.CablingLossStringValue == cableLossRes.Low)
                    {
                        localCablingLossType = "Low";
                    }
                    else
                        if (this.CablingLossStringValue == cableLossRes.Medium)
                        {
                            localCablingLossType = "Medium";
                        }
                        else
                            if (this.CablingLossStringValue == cableLossRes.High)
                            {
                                localCablingLossType = "High";
                            }
                            else
                            {
                                localCablingLossType = "Custom";
                            }

                
                return localCablingLossType;
            }
            // Ignores the assigned value and does not check AssignmentAllowed. Any assignment only
            // raises "CablingLossType" so that bindings read the derived label again.
            set
            {
                this.OnPropertyChanged("CablingLossType");
            }
        }

        private string _CurrentCablingLossType;
        /// <summary>
        /// Has no initializer, so it starts null rather than empty. A change raises only its own
        /// notification: it does not mark the settings dirty and does not raise
        /// "CablingLossStringValue", even though that text depends on it.
        /// </summary>
        public string CurrentCablingLossType
        {
            get { return this._CurrentCablingLossType; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._CurrentCablingLossType != value)
                {
                    this._CurrentCablingLossType = value;
                    this.OnPropertyChanged("CurrentCablingLossType");
                }
            }
        }

        private string _Pnominal = String.Empty;
        public string Pnominal
        {
            get { return this._Pnominal; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._Pnominal != value)
                {
                    this._Pnominal = value;
                    this.OnPropertyChanged("Pnominal");
                    this.SetDirty(true);
                }
            }
        }

        private string _NumberOfModules = String.Empty;
        public string NumberOfModules
        {
            get { return this._NumberOfModules; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._NumberOfModules != value)
                {
                    this._NumberOfModules = value;
                    this.OnPropertyChanged("NumberOfModules");
                    this.SetDirty(true);
                }
            }
        }

        private bool _PnominalSet = false;
        /// <summary>
        /// The ...Set flags mark the settings dirty just as the input values do, in either
        /// direction of change.
        /// </summary>
        public bool PnominalSet
        {
            get { return this._PnominalSet; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._PnominalSet != value)
                {
                    this._PnominalSet = value;
                    this.OnPropertyChanged("PnominalSet");
                    this.SetDirty(true);
                }
            }
        }

        private bool _NumberOfModulesSet = false;
        public bool NumberOfModulesSet
        {
            get { return this._NumberOfModulesSet; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._NumberOfModulesSet != value)
                {
                    this._NumberOfModulesSet = value;
                    this.OnPropertyChanged("NumberOfModulesSet");
                    this.SetDirty(true);
                }
            }
        }

        private string _AmbientTempMax = String.Empty;
        public string AmbientTempMax
        {
            get { return this._AmbientTempMax; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._AmbientTempMax != value)
                {
                    this._AmbientTempMax = value;
                    this.OnPropertyChanged("AmbientTempMax");
                    this.SetDirty(true);
                }
            }
        }

        private string _AmbientTempMin = String.Empty;
        public string AmbientTempMin
        {
            get { return this._AmbientTempMin; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._AmbientTempMin != value)
                {
                    this._AmbientTempMin = value;
                    this.OnPropertyChanged("AmbientTempMin");
                    this.SetDirty(true);
                }
            }
        }

        private string _NumberOfModulesPerString = String.Empty;
        /// <summary>
        /// The counts are held as text, and this class never checks that they are numeric or
        /// consistent with NumberOfModules.
        /// </summary>
        public string NumberOfModulesPerString
        {
            get { return this._NumberOfModulesPerString; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._NumberOfModulesPerString != value)
                {
                    this._NumberOfModulesPerString = value;
                    this.OnPropertyChanged("NumberOfModulesPerString");
                    this.SetDirty(true);
                }
            }
        }

        private string _NumberOfParellelStrings = String.Empty;
        public string NumberOfParellelStrings
        {
            get { return this._NumberOfParellelStrings; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._NumberOfParellelStrings != value)
                {
                    this._NumberOfParellelStrings = value;
                    this.OnPropertyChanged("NumberOfParellelStrings");
                    this.SetDirty(true);
                }
            }
        }

        private bool _NumberOfModulesPerStringSet = false;
        public bool NumberOfModulesPerStringSet
        {
            get { return this._NumberOfModulesPerStringSet; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._NumberOfModulesPerStringSet != value)
                {
                    this._NumberOfModulesPerStringSet = value;
                    this.OnPropertyChanged("NumberOfModulesPerStringSet");
                    this.SetDirty(true);
                }
            }
        }

        private bool _NumberOfParellelStringsSet = false;
        public bool NumberOfParellelStringsSet
        {
            get { return this._NumberOfParellelStringsSet; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._NumberOfParellelStringsSet != value)
                {
                    this._NumberOfParellelStringsSet = value;
                    this.OnPropertyChanged("NumberOfParellelStringsSet");
                    this.SetDirty(true);
                }
            }
        }

        private bool _CalculationDone = false;
        /// <summary>
        /// Unlike CalculationStart, a change to this flag does not mark the settings dirty.
        /// </summary>
        public bool CalculationDone
        {
            get { return this._CalculationDone; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._CalculationDone != value)
                {
                    this._CalculationDone = value;
                    this.OnPropertyChanged("CalculationDone");
                }

            }
        }

        private bool _CalculationStart = false;
        /// <summary>
        /// Changing this flag, whether to true or to false, marks the settings dirty.
        /// </summary>
        public bool CalculationStart
        {
            get { return this._CalculationStart; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._CalculationStart != value)
                {
                    this._CalculationStart = value;
                    this.OnPropertyChanged("CalculationStart");
                    this.SetDirty(true);
                }
            }
        }

        private bool _InverterSet = false;
        public bool InverterSet
        {
            get { return this._InverterSet; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._InverterSet != value)
                {
                    this._InverterSet = value;
                    this.OnPropertyChanged("InverterSet");
                    this.SetDirty(true);
                }
            }
        }

        private bool _ModuleSet = false;
        public bool ModuleSet
        {
            get { return this._ModuleSet; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._ModuleSet != value)
                {
                    this._ModuleSet = value;
                    this.OnPropertyChanged("ModuleSet");
                    this.SetDirty(true);
                }
            }
        }

        private bool _LocationSet = false;
        public bool LocationSet
        {
            get { return this._LocationSet; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._LocationSet != value)
                {
                    this._LocationSet = value;
                    this.OnPropertyChanged("LocationSet");
                    this.SetDirty(true);
                }
            }
        }

        private bool _PnominalOrModulesSet = false;
        public bool PnominalOrModulesSet
        {
            get { return this._PnominalOrModulesSet; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._PnominalOrModulesSet != value)
                {
                    this._PnominalOrModulesSet = value;
                    this.OnPropertyChanged("PnominalOrModulesSet");
                    this.SetDirty(true);
                }
            }
        }

        private bool _HasTransformer = false;
        public bool HasTransformer
        {
            get { return this._HasTransformer; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._HasTransformer != value)
                {
                    this._HasTransformer = value;
                    this.OnPropertyChanged("HasTransformer");
                    this.SetDirty(true);
                }
            }
        }

        private bool _UocMaxOK = false;
        /// <summary>
        /// The check-result flags from here through ImppMaxSTCOK raise only their own notification
        /// and never mark the settings dirty.
        /// </summary>
        public bool UocMaxOK
        { 
            get { return this._UocMaxOK; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._UocMaxOK != value)
                {
                    this._UocMaxOK = value;
                    this.OnPropertyChanged("UocMaxOK");
                }
            }
        }

        private bool _UmppMinG800OK = false;
        public bool UmppMinG800OK
        {
            get { return this._UmppMinG800OK; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._UmppMinG800OK != value)
                {
                    this._UmppMinG800OK = value;
                    this.OnPropertyChanged("UmppMinG800OK");
                }
            }
        }

        private bool _UmppMinG1000OK = false;
        public bool UmppMinG1000OK
        {
            get { return this._UmppMinG1000OK; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._UmppMinG1000OK != value)
                {
                    this._UmppMinG1000OK = value;
                    this.OnPropertyChanged("UmppMinG1000OK");
                }

            }
        }

        private bool _ImppMaxOK = false;
        public bool ImppMaxOK
        {
            get { return this._ImppMaxOK; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._ImppMaxOK != value)
                {
                    this._ImppMaxOK = value;
                    this.OnPropertyChanged("ImppMaxOK");
                }

            }
        }

        private bool _PpvPinvOK = false;
        public bool PpvPinvOK
        {
            get { return this._PpvPinvOK; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._PpvPinvOK != value)
                {
                    this._PpvPinvOK = value;
                    this.OnPropertyChanged("PpvPinvOK");
                }

            }
        }

        private bool _PVdcOK = false;
        public bool PVdcOK
        { 
            get { return this._PVdcOK; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._PVdcOK != value)
                {
                    this._PVdcOK = value;
                    this.OnPropertyChanged("PVdcOK");
                }

            }
        }

        private bool _UmppMinSTCOK = false;
        public bool UmppMinSTCOK
        {
            get { return this._UmppMinSTCOK; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._UmppMinSTCOK != value)
                {
                    this._UmppMinSTCOK = value;
                    this.OnPropertyChanged("UmppMinSTCOK");
                }

            }
        }

        private bool _ImppMaxSTCOK = false;
        public bool ImppMaxSTCOK
        {
            get { return this._ImppMaxSTCOK; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._ImppMaxSTCOK != value)
                {
                    this._ImppMaxSTCOK = value;
                    this.OnPropertyChanged("ImppMaxSTCOK");
                }

            }
        }

        private bool _DisconnectedAtNight = false;
        public bool DisconnectedAtNight
        {
            get { return this._DisconnectedAtNight; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._DisconnectedAtNight != value)
                {
                    this._DisconnectedAtNight = value;
                    this.OnPropertyChanged("DisconnectedAtNight");
                    this.SetDirty(true);
                }
            }
        }

        private string _TotalNumberofModules = String.Empty;
        /// <summary>
        /// The totals from here through TotalPnominalPower are stored as text and, like the check
        /// flags, do not mark the settings dirty.
        /// </summary>
        public string TotalNumberofModules
        {
            get { return this._TotalNumberofModules; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._TotalNumberofModules != value)
                {
                    this._TotalNumberofModules = value;
                    this.OnPropertyChanged("TotalNumberofModules");
                }
            }
        }

        private string _NumberofInverters = String.Empty;
        public string NumberofInverters
        {
            get { return this._NumberofInverters; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._NumberofInverters != value)
                {
                    this._NumberofInverters = value;
                    this.OnPropertyChanged("NumberofInverters");
                }
            }
        }

        private string _TotalPnominalPower = String.Empty;
        public string TotalPnominalPower
        {
            get { return this._TotalPnominalPower; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._TotalPnominalPower != value)
                {
                    this._TotalPnominalPower = value;
                    this.OnPropertyChanged("TotalPnominalPower");
                }
            }
        }

        /// <summary>
        /// Read fresh on every access and never announced through OnPropertyChanged, so a bound
        /// display changes only when something reads it again.
        /// </summary>
        public DateTime CurrentDate
        {
            get { return DateTime.Today; }
        }

        /// <summary>
        /// Passes App.ApplicationVersion straight through with no caching, and no notification is
        /// ever raised for it.
        /// </summary>
        public string ApplicationVersion
        {
           
            get { return App.ApplicationVersion; }
        }

        /// <summary>
        /// Passes App.AboutBoxVersion straight through and, like ApplicationVersion, is never
        /// announced.
        /// </summary>
        public string AboutBoxVersion
        {
            get { return App.AboutBoxVersion; }
        }

        private WeatherData _WeatherInformation;
        /// <summary>
        /// Replacing the weather data raises only "WeatherInformation" and does not mark the
        /// settings dirty. CoordinatesOfTheSite depends on this value but gets no notification of
        /// its own.
        /// </summary>
        public WeatherData WeatherInformation
        {
            get { return _WeatherInformation; }
            set
            {
                if (!AssignmentAllowed) return;

                if (_WeatherInformation != value)
                {
                    this._WeatherInformation = value;
                    this.OnPropertyChanged("WeatherInformation");
                }
            }
        }

        public string CoordinatesOfTheSite
        {
            get
            {
                // Example: Latitude 47.5 and Longitude 8.25 under an en-US culture give "Lat.
                // 47.5°, Long. 8.25°". With no weather data the result is an empty string rather
                // than null.
                return this.WeatherInformation != null ? String.Format("Lat. {0}°, Long. {1}°", this.WeatherInformation.Latitude.ToString(System.Globalization.CultureInfo.CurrentCulture), this.WeatherInformation.Longitude.ToString(System.Globalization.CultureInfo.CurrentCulture)) : String.Empty;
            }
         }

        private ModuleData _ModuleInformation;
        public ModuleData ModuleInformation
        {
            get { return _ModuleInformation; }
            set
            {
                if (!AssignmentAllowed) return;

                if (_ModuleInformation != value)
                {
                    this._ModuleInformation = value;
                    this.OnPropertyChanged("ModuleInformation");
                }
            }
        }

        private InverterData _InverterInformation;
        public InverterData InverterInformation
        {
            get { return _InverterInformation; }
            set
            {
                if (!AssignmentAllowed) return;

                if (_InverterInformation != value)
                {
                    this._InverterInformation = value;
                    this.OnPropertyChanged("InverterInformation");
                }
            }
        }

        private TransformerData _TransformerInformation;
        public TransformerData TransformerInformation
        {
            get { return _TransformerInformation; }
            set
            {
                if (!AssignmentAllowed) return;

                if (_TransformerInformation != value)
                {
                    this._TransformerInformation = value;
                    this.OnPropertyChanged("TransformerInformation");
                }
            }
        }

        private List<ModuleData> _ModuleDataList;
        /// <summary>
        /// List&lt;T&gt; has no equality operator, so the check compares references. Adding to or
        /// removing from the current list raises nothing; only assigning a different list instance
        /// notifies the stores.
        /// </summary>
        public List<ModuleData> ModuleDataList
        {
            get { return _ModuleDataList; }
            set
            {
                if (!AssignmentAllowed) return;

                if (_ModuleDataList != value)
                {
                    this._ModuleDataList = value;
                    this.OnPropertyChanged("ModuleDataList");
                }
            }
        }

        private List<WeatherData> _WeatherDataList;
        public List<WeatherData> WeatherDataList
        {
            get { return _WeatherDataList; }
            set
            {
                if (!AssignmentAllowed) return;

                if (_WeatherDataList != value)
                {
                    this._WeatherDataList = value;
                    this.OnPropertyChanged("WeatherDataList");
                }
            }
        }

        private List<InverterData> _InverterDataList;
        public List<InverterData> InverterDataList
        {
            get { return _InverterDataList; }
            set
            {
                if (!AssignmentAllowed) return;

                if (_InverterDataList != value)
                {
                    this._InverterDataList = value;
                    this.OnPropertyChanged("InverterDataList");
                }
            }
        }

        private List<TransformerData> _TransformerDataList;
        public List<TransformerData> TransformerDataList
        {
            get { return _TransformerDataList; }
            set
            {
                if (!AssignmentAllowed) return;

                if (_TransformerDataList != value)
                {
                    this._TransformerDataList = value;
                    this.OnPropertyChanged("TransformerDataList");
                }
            }
        }

        /// <summary>
        /// Starts as a 1-by-12 array of zeros rather than null.
        /// </summary>
        private double[,] _TotalEnergyYield = new double[1, 12];
        public double[,] TotalEnergyYield
        {
            get { return this._TotalEnergyYield; }
            set
            {
                if (!AssignmentAllowed) return;

                // != on arrays compares references, so changing cells in place raises no
                // notification. Assign a new array for the stores to be told.
                if (this._TotalEnergyYield != value)
                {
                    this._TotalEnergyYield = value;
                    this.OnPropertyChanged("TotalEnergyYield");
                }
            }
        }
       
        /// <summary>
        /// Same shape and the same reference comparison as TotalEnergyYield. The raised name is
        /// spelled PerformaceRatio, matching the property.
        /// </summary>
        private double[,] _PerformaceRatio = new double[1,12];
        public double[,] PerformaceRatio
        {
            get { return this._PerformaceRatio; }
            set 
            {
                if (!AssignmentAllowed) return;

                if (this._PerformaceRatio != value)
                {
                    this._PerformaceRatio = value;
                    this.OnPropertyChanged("PerformaceRatio");
                }
            }
        }

        private System.Collections.ArrayList _SystemPerformance;
        /// <summary>
        /// Starts null, and the same reference comparison applies, so changes made inside the
        /// ArrayList are not announced.
        /// </summary>
        public System.Collections.ArrayList SystemPerformance
        {
            get { return this._SystemPerformance; }
            set
            {
                if (!AssignmentAllowed) return;

                if (this._SystemPerformance != value)
                {
                    this._SystemPerformance = value;
                    this.OnPropertyChanged("SystemPerformance");
                }
 
            }
        }
        
        private double _annualSystemOutput;
        public double AnnualSystemOutput
        { 
            get { return this._annualSystemOutput; }
            set 
            {

                if (!AssignmentAllowed) return;

                // NaN != NaN is true, so assigning NaN counts as a change every time and raises
                // "AnnualSystemOutput" on each assignment. It never marks the settings dirty.
                if (this._annualSystemOutput != value)
                {
                    this._annualSystemOutput = value;
                    this.OnPropertyChanged("AnnualSystemOutput");
                }

            }
        }

        private bool _IsFileLoading = false;
        /// <summary>
        /// Has no AssignmentAllowed check and no change test. Every assignment, even of the same
        /// value and even while Loading blocks other writes, raises "IsFileLoading". The value
        /// plays no part in AssignmentAllowed.
        /// </summary>
        public bool IsFileLoading
        {
            get { return this._IsFileLoading; }
            set
            {
                this._IsFileLoading = value;
                this.OnPropertyChanged("IsFileLoading");
            }
        }
               
    }
}
