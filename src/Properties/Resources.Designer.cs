namespace Oblevel.NextFIS.Shared.Properties {
    /// <summary>
    ///   Třída prostředků se silně zadanými typy pro vyhledávání lokalizovaných řetězců atd.
    /// </summary>
    // Tato třída byla automaticky vygenerována nástrojem StronglyTypedResourceBuilder
    // pomocí programu ResGen nebo sady Visual Studio.
    // Chcete-li přidat nebo odebrat člena, upravte soubor .ResX a potom znovu spusťte program ResGen
    // s příznakem /str, nebo znovu sestavte sadu Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Vrací ukládanou instanci ResourceManager použitou touto třídou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Oblevel.NextFIS.Shared.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepíše vlastnost aktuálního vlákna CurrentCulture aktuálního
        ///   prostředku ResourceManager vyhledávání pomocí této silně typované třídy prostředků.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj _20220622_PickingZonesData.
        /// </summary>
        public static string _20220622_PickingZonesData {
            get {
                return ResourceManager.GetString("_20220622_PickingZonesData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj _20220815_PickingZonesData_FirstLevelZones.
        /// </summary>
        public static string _20220815_PickingZonesData_FirstLevelZones {
            get {
                return ResourceManager.GetString("_20220815_PickingZonesData_FirstLevelZones", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj EmptyUnit.
        /// </summary>
        public static string EmptyUnit {
            get {
                return ResourceManager.GetString("EmptyUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ActivityIsNotAllowedForUser.
        /// </summary>
        public static string Error_ActivityIsNotAllowedForUser {
            get {
                return ResourceManager.GetString("Error_ActivityIsNotAllowedForUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ActivitySetupNotPartOfJobSetup.
        /// </summary>
        public static string Error_ActivitySetupNotPartOfJobSetup {
            get {
                return ResourceManager.GetString("Error_ActivitySetupNotPartOfJobSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_AdditionalOrderNotAllowed.
        /// </summary>
        public static string Error_AdditionalOrderNotAllowed {
            get {
                return ResourceManager.GetString("Error_AdditionalOrderNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_AllBinsHaveToBeShipped.
        /// </summary>
        public static string Error_AllBinsHaveToBeShipped {
            get {
                return ResourceManager.GetString("Error_AllBinsHaveToBeShipped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_AmountIsHigherThanStored.
        /// </summary>
        public static string Error_AmountIsHigherThanStored {
            get {
                return ResourceManager.GetString("Error_AmountIsHigherThanStored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ApiKeyNotValid.
        /// </summary>
        public static string Error_ApiKeyNotValid {
            get {
                return ResourceManager.GetString("Error_ApiKeyNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ApiKeyWasNotProvided.
        /// </summary>
        public static string Error_ApiKeyWasNotProvided {
            get {
                return ResourceManager.GetString("Error_ApiKeyWasNotProvided", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_AttributeDefinitionIsUse.
        /// </summary>
        public static string Error_AttributeDefinitionIsUse {
            get {
                return ResourceManager.GetString("Error_AttributeDefinitionIsUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_AttributeDocumentIdDoesntExists.
        /// </summary>
        public static string Error_AttributeDocumentIdDoesntExists {
            get {
                return ResourceManager.GetString("Error_AttributeDocumentIdDoesntExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_AttributeMissing.
        /// </summary>
        public static string Error_AttributeMissing {
            get {
                return ResourceManager.GetString("Error_AttributeMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_AttributeValueIsNotValid.
        /// </summary>
        public static string Error_AttributeValueIsNotValid {
            get {
                return ResourceManager.GetString("Error_AttributeValueIsNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_AttributeWarehouseIdDoesntExists.
        /// </summary>
        public static string Error_AttributeWarehouseIdDoesntExists {
            get {
                return ResourceManager.GetString("Error_AttributeWarehouseIdDoesntExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BatchAlreadyExists.
        /// </summary>
        public static string Error_BatchAlreadyExists {
            get {
                return ResourceManager.GetString("Error_BatchAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BatchAttributeIsFuncNotValue.
        /// </summary>
        public static string Error_BatchAttributeIsFuncNotValue {
            get {
                return ResourceManager.GetString("Error_BatchAttributeIsFuncNotValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BatchAttributeIsInactive.
        /// </summary>
        public static string Error_BatchAttributeIsInactive {
            get {
                return ResourceManager.GetString("Error_BatchAttributeIsInactive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BatchAttributeIsMandatory.
        /// </summary>
        public static string Error_BatchAttributeIsMandatory {
            get {
                return ResourceManager.GetString("Error_BatchAttributeIsMandatory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BatchDoesntExists.
        /// </summary>
        public static string Error_BatchDoesntExists {
            get {
                return ResourceManager.GetString("Error_BatchDoesntExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BatchForProductAlredyExists.
        /// </summary>
        public static string Error_BatchForProductAlredyExists {
            get {
                return ResourceManager.GetString("Error_BatchForProductAlredyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BatchNotAllowedAttributes.
        /// </summary>
        public static string Error_BatchNotAllowedAttributes {
            get {
                return ResourceManager.GetString("Error_BatchNotAllowedAttributes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BatchUnknownClassificationAttributes.
        /// </summary>
        public static string Error_BatchUnknownClassificationAttributes {
            get {
                return ResourceManager.GetString("Error_BatchUnknownClassificationAttributes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BatchWithExpirationAlreadyExists.
        /// </summary>
        public static string Error_BatchWithExpirationAlreadyExists {
            get {
                return ResourceManager.GetString("Error_BatchWithExpirationAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinAlreadyHaveParent.
        /// </summary>
        public static string Error_BinAlreadyHaveParent {
            get {
                return ResourceManager.GetString("Error_BinAlreadyHaveParent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinCannotBeAddedToDocument.
        /// </summary>
        public static string Error_BinCannotBeAddedToDocument {
            get {
                return ResourceManager.GetString("Error_BinCannotBeAddedToDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinContainUnrequiredBatch.
        /// </summary>
        public static string Error_BinContainUnrequiredBatch {
            get {
                return ResourceManager.GetString("Error_BinContainUnrequiredBatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinDoesNotContainStockItem.
        /// </summary>
        public static string Error_BinDoesNotContainStockItem {
            get {
                return ResourceManager.GetString("Error_BinDoesNotContainStockItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinDoesNotContainStockItem2.
        /// </summary>
        public static string Error_BinDoesNotContainStockItem2 {
            get {
                return ResourceManager.GetString("Error_BinDoesNotContainStockItem2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinFromBinToNotTogether.
        /// </summary>
        public static string Error_BinFromBinToNotTogether {
            get {
                return ResourceManager.GetString("Error_BinFromBinToNotTogether", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinHasBeenShipped.
        /// </summary>
        public static string Error_BinHasBeenShipped {
            get {
                return ResourceManager.GetString("Error_BinHasBeenShipped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinHasNoDocumentsAssigned.
        /// </summary>
        public static string Error_BinHasNoDocumentsAssigned {
            get {
                return ResourceManager.GetString("Error_BinHasNoDocumentsAssigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinHasToBePartOfSandwich.
        /// </summary>
        public static string Error_BinHasToBePartOfSandwich {
            get {
                return ResourceManager.GetString("Error_BinHasToBePartOfSandwich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinInvalidStateForFinishDocument.
        /// </summary>
        public static string Error_BinInvalidStateForFinishDocument {
            get {
                return ResourceManager.GetString("Error_BinInvalidStateForFinishDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinInWarehouseNotFound.
        /// </summary>
        public static string Error_BinInWarehouseNotFound {
            get {
                return ResourceManager.GetString("Error_BinInWarehouseNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinIsAlreadyInQueue.
        /// </summary>
        public static string Error_BinIsAlreadyInQueue {
            get {
                return ResourceManager.GetString("Error_BinIsAlreadyInQueue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinIsAlreadyLoaded.
        /// </summary>
        public static string Error_BinIsAlreadyLoaded {
            get {
                return ResourceManager.GetString("Error_BinIsAlreadyLoaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinIsAlreadyParent.
        /// </summary>
        public static string Error_BinIsAlreadyParent {
            get {
                return ResourceManager.GetString("Error_BinIsAlreadyParent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinIsNotInDocument.
        /// </summary>
        public static string Error_BinIsNotInDocument {
            get {
                return ResourceManager.GetString("Error_BinIsNotInDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinIsNotSandwich.
        /// </summary>
        public static string Error_BinIsNotSandwich {
            get {
                return ResourceManager.GetString("Error_BinIsNotSandwich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinNotFound.
        /// </summary>
        public static string Error_BinNotFound {
            get {
                return ResourceManager.GetString("Error_BinNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinOnVirtualStorageCannotBeDetached.
        /// </summary>
        public static string Error_BinOnVirtualStorageCannotBeDetached {
            get {
                return ResourceManager.GetString("Error_BinOnVirtualStorageCannotBeDetached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinPlacesCountZeroAndBinsLoadedNotAllowed.
        /// </summary>
        public static string Error_BinPlacesCountZeroAndBinsLoadedNotAllowed {
            get {
                return ResourceManager.GetString("Error_BinPlacesCountZeroAndBinsLoadedNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinReadyStateRequired.
        /// </summary>
        public static string Error_BinReadyStateRequired {
            get {
                return ResourceManager.GetString("Error_BinReadyStateRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinReceiveManufactureOriginTypeNotAllowed.
        /// </summary>
        public static string Error_BinReceiveManufactureOriginTypeNotAllowed {
            get {
                return ResourceManager.GetString("Error_BinReceiveManufactureOriginTypeNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinReceiveManufactureOriginTypeOnly.
        /// </summary>
        public static string Error_BinReceiveManufactureOriginTypeOnly {
            get {
                return ResourceManager.GetString("Error_BinReceiveManufactureOriginTypeOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinsAndItemsCannotBeSetTogether.
        /// </summary>
        public static string Error_BinsAndItemsCannotBeSetTogether {
            get {
                return ResourceManager.GetString("Error_BinsAndItemsCannotBeSetTogether", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinsAreNotOnSameWarehouse.
        /// </summary>
        public static string Error_BinsAreNotOnSameWarehouse {
            get {
                return ResourceManager.GetString("Error_BinsAreNotOnSameWarehouse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinsNotAllowedInStorage.
        /// </summary>
        public static string Error_BinsNotAllowedInStorage {
            get {
                return ResourceManager.GetString("Error_BinsNotAllowedInStorage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinStockItemsCountRequireOneMoreThenRequestedCount.
        /// </summary>
        public static string Error_BinStockItemsCountRequireOneMoreThenRequestedCount {
            get {
                return ResourceManager.GetString("Error_BinStockItemsCountRequireOneMoreThenRequestedCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinStorageInkjetPlaceRequired.
        /// </summary>
        public static string Error_BinStorageInkjetPlaceRequired {
            get {
                return ResourceManager.GetString("Error_BinStorageInkjetPlaceRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinWarehouseAndStorageRequired.
        /// </summary>
        public static string Error_BinWarehouseAndStorageRequired {
            get {
                return ResourceManager.GetString("Error_BinWarehouseAndStorageRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_BinWithParentIsNotAllowed.
        /// </summary>
        public static string Error_BinWithParentIsNotAllowed {
            get {
                return ResourceManager.GetString("Error_BinWithParentIsNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_CalculateMixPartOriginAmountsUndetectable.
        /// </summary>
        public static string Error_CalculateMixPartOriginAmountsUndetectable {
            get {
                return ResourceManager.GetString("Error_CalculateMixPartOriginAmountsUndetectable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_CannotAddBinToInternalReceiptDocument.
        /// </summary>
        public static string Error_CannotAddBinToInternalReceiptDocument {
            get {
                return ResourceManager.GetString("Error_CannotAddBinToInternalReceiptDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_CannotCompleteChildrenBin.
        /// </summary>
        public static string Error_CannotCompleteChildrenBin {
            get {
                return ResourceManager.GetString("Error_CannotCompleteChildrenBin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_CannotDeleteRecord.
        /// </summary>
        public static string Error_CannotDeleteRecord {
            get {
                return ResourceManager.GetString("Error_CannotDeleteRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_CannotProceedWrongBinState.
        /// </summary>
        public static string Error_CannotProceedWrongBinState {
            get {
                return ResourceManager.GetString("Error_CannotProceedWrongBinState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_CannotRefreshNotRunningActivity.
        /// </summary>
        public static string Error_CannotRefreshNotRunningActivity {
            get {
                return ResourceManager.GetString("Error_CannotRefreshNotRunningActivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_CantLoadPiecesCauseQualityControlStatus.
        /// </summary>
        public static string Error_CantLoadPiecesCauseQualityControlStatus {
            get {
                return ResourceManager.GetString("Error_CantLoadPiecesCauseQualityControlStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_CantResetLoadingAlreadyStarted.
        /// </summary>
        public static string Error_CantResetLoadingAlreadyStarted {
            get {
                return ResourceManager.GetString("Error_CantResetLoadingAlreadyStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_CapacityOfDocumentItemsExceeded.
        /// </summary>
        public static string Error_CapacityOfDocumentItemsExceeded {
            get {
                return ResourceManager.GetString("Error_CapacityOfDocumentItemsExceeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ChangeForNonMixtureItemProductNotAllowed.
        /// </summary>
        public static string Error_ChangeForNonMixtureItemProductNotAllowed {
            get {
                return ResourceManager.GetString("Error_ChangeForNonMixtureItemProductNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ClearanceSaleExchangeWithoutEquivalentNotAllowed.
        /// </summary>
        public static string Error_ClearanceSaleExchangeWithoutEquivalentNotAllowed {
            get {
                return ResourceManager.GetString("Error_ClearanceSaleExchangeWithoutEquivalentNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ClearanceSaleItemAtBinRequired.
        /// </summary>
        public static string Error_ClearanceSaleItemAtBinRequired {
            get {
                return ResourceManager.GetString("Error_ClearanceSaleItemAtBinRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_CompositionAmountMismatch.
        /// </summary>
        public static string Error_CompositionAmountMismatch {
            get {
                return ResourceManager.GetString("Error_CompositionAmountMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ContainsNotOrderedItem.
        /// </summary>
        public static string Error_ContainsNotOrderedItem {
            get {
                return ResourceManager.GetString("Error_ContainsNotOrderedItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ControlAmountMustBeZero.
        /// </summary>
        public static string Error_ControlAmountMustBeZero {
            get {
                return ResourceManager.GetString("Error_ControlAmountMustBeZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_CouldNotDetermineWarehouse.
        /// </summary>
        public static string Error_CouldNotDetermineWarehouse {
            get {
                return ResourceManager.GetString("Error_CouldNotDetermineWarehouse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_CreatingInProgressOrDoneStateRequired.
        /// </summary>
        public static string Error_CreatingInProgressOrDoneStateRequired {
            get {
                return ResourceManager.GetString("Error_CreatingInProgressOrDoneStateRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DeleteZoneItIsAlreadyInUse.
        /// </summary>
        public static string Error_DeleteZoneItIsAlreadyInUse {
            get {
                return ResourceManager.GetString("Error_DeleteZoneItIsAlreadyInUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DocumentAlreadyPrepared.
        /// </summary>
        public static string Error_DocumentAlreadyPrepared {
            get {
                return ResourceManager.GetString("Error_DocumentAlreadyPrepared", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DocumentBinNotFound.
        /// </summary>
        public static string Error_DocumentBinNotFound {
            get {
                return ResourceManager.GetString("Error_DocumentBinNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DocumentDoesntContainProduct.
        /// </summary>
        public static string Error_DocumentDoesntContainProduct {
            get {
                return ResourceManager.GetString("Error_DocumentDoesntContainProduct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DocumentHasNoTransportOrderAssigned.
        /// </summary>
        public static string Error_DocumentHasNoTransportOrderAssigned {
            get {
                return ResourceManager.GetString("Error_DocumentHasNoTransportOrderAssigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DocumentHasToBeInCreatedState.
        /// </summary>
        public static string Error_DocumentHasToBeInCreatedState {
            get {
                return ResourceManager.GetString("Error_DocumentHasToBeInCreatedState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DocumentHasToBeInPreparedState.
        /// </summary>
        public static string Error_DocumentHasToBeInPreparedState {
            get {
                return ResourceManager.GetString("Error_DocumentHasToBeInPreparedState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DocumentHaveToHaveSpecifiedWarehouseIdTo.
        /// </summary>
        public static string Error_DocumentHaveToHaveSpecifiedWarehouseIdTo {
            get {
                return ResourceManager.GetString("Error_DocumentHaveToHaveSpecifiedWarehouseIdTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DocumentItemAmountUpdateNotAllowed.
        /// </summary>
        public static string Error_DocumentItemAmountUpdateNotAllowed {
            get {
                return ResourceManager.GetString("Error_DocumentItemAmountUpdateNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DocumentItemForDocumentItemIdNotFound.
        /// </summary>
        public static string Error_DocumentItemForDocumentItemIdNotFound {
            get {
                return ResourceManager.GetString("Error_DocumentItemForDocumentItemIdNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DocumentItemsAreDuplicateByBatch.
        /// </summary>
        public static string Error_DocumentItemsAreDuplicateByBatch {
            get {
                return ResourceManager.GetString("Error_DocumentItemsAreDuplicateByBatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DocumentItemUpdateNotAllowed.
        /// </summary>
        public static string Error_DocumentItemUpdateNotAllowed {
            get {
                return ResourceManager.GetString("Error_DocumentItemUpdateNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DocumentNotCompletelyLoaded.
        /// </summary>
        public static string Error_DocumentNotCompletelyLoaded {
            get {
                return ResourceManager.GetString("Error_DocumentNotCompletelyLoaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DocumentNotFound.
        /// </summary>
        public static string Error_DocumentNotFound {
            get {
                return ResourceManager.GetString("Error_DocumentNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DocumentReceiveItemWarehouseMismatch.
        /// </summary>
        public static string Error_DocumentReceiveItemWarehouseMismatch {
            get {
                return ResourceManager.GetString("Error_DocumentReceiveItemWarehouseMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DocumentStateOperationNotAllowed.
        /// </summary>
        public static string Error_DocumentStateOperationNotAllowed {
            get {
                return ResourceManager.GetString("Error_DocumentStateOperationNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DocumentWasCancelled.
        /// </summary>
        public static string Error_DocumentWasCancelled {
            get {
                return ResourceManager.GetString("Error_DocumentWasCancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DuplicateEntry.
        /// </summary>
        public static string Error_DuplicateEntry {
            get {
                return ResourceManager.GetString("Error_DuplicateEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_DuplicitlyAddedConversions.
        /// </summary>
        public static string Error_DuplicitlyAddedConversions {
            get {
                return ResourceManager.GetString("Error_DuplicitlyAddedConversions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_EditDoneMixtureNotAllowed.
        /// </summary>
        public static string Error_EditDoneMixtureNotAllowed {
            get {
                return ResourceManager.GetString("Error_EditDoneMixtureNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_FisConnectionProblem.
        /// </summary>
        public static string Error_FisConnectionProblem {
            get {
                return ResourceManager.GetString("Error_FisConnectionProblem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_GivenAmountMustBeEqualOrLowerThanOnStockAmount.
        /// </summary>
        public static string Error_GivenAmountMustBeEqualOrLowerThanOnStockAmount {
            get {
                return ResourceManager.GetString("Error_GivenAmountMustBeEqualOrLowerThanOnStockAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_GivenAmountOnStockAmountSameSignRequired.
        /// </summary>
        public static string Error_GivenAmountOnStockAmountSameSignRequired {
            get {
                return ResourceManager.GetString("Error_GivenAmountOnStockAmountSameSignRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_GivenItemIsNotMix.
        /// </summary>
        public static string Error_GivenItemIsNotMix {
            get {
                return ResourceManager.GetString("Error_GivenItemIsNotMix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_GoodsIsBlocked.
        /// </summary>
        public static string Error_GoodsIsBlocked {
            get {
                return ResourceManager.GetString("Error_GoodsIsBlocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_GoodsIsNotOnPickingPlace.
        /// </summary>
        public static string Error_GoodsIsNotOnPickingPlace {
            get {
                return ResourceManager.GetString("Error_GoodsIsNotOnPickingPlace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_GoodsNotFound.
        /// </summary>
        public static string Error_GoodsNotFound {
            get {
                return ResourceManager.GetString("Error_GoodsNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_InkjetBinRequired.
        /// </summary>
        public static string Error_InkjetBinRequired {
            get {
                return ResourceManager.GetString("Error_InkjetBinRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_InvalidAttributeToEntityCombination.
        /// </summary>
        public static string Error_InvalidAttributeToEntityCombination {
            get {
                return ResourceManager.GetString("Error_InvalidAttributeToEntityCombination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_InvalidSsccCode.
        /// </summary>
        public static string Error_InvalidSsccCode {
            get {
                return ResourceManager.GetString("Error_InvalidSsccCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_IsNotWeightedPrimaryUnitConverisonMissing.
        /// </summary>
        public static string Error_IsNotWeightedPrimaryUnitConverisonMissing {
            get {
                return ResourceManager.GetString("Error_IsNotWeightedPrimaryUnitConverisonMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_IsWeightedSecondaryUnitConversionMissing.
        /// </summary>
        public static string Error_IsWeightedSecondaryUnitConversionMissing {
            get {
                return ResourceManager.GetString("Error_IsWeightedSecondaryUnitConversionMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ItemsAmountLessOrEqualZero.
        /// </summary>
        public static string Error_ItemsAmountLessOrEqualZero {
            get {
                return ResourceManager.GetString("Error_ItemsAmountLessOrEqualZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ItemsAmountSumNotEqualToMixAmount.
        /// </summary>
        public static string Error_ItemsAmountSumNotEqualToMixAmount {
            get {
                return ResourceManager.GetString("Error_ItemsAmountSumNotEqualToMixAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ItemsCannotContainsDiffProducts.
        /// </summary>
        public static string Error_ItemsCannotContainsDiffProducts {
            get {
                return ResourceManager.GetString("Error_ItemsCannotContainsDiffProducts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_JobSetupNotEnabled.
        /// </summary>
        public static string Error_JobSetupNotEnabled {
            get {
                return ResourceManager.GetString("Error_JobSetupNotEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_JobSetupNotSpecifiedForPickingPlace.
        /// </summary>
        public static string Error_JobSetupNotSpecifiedForPickingPlace {
            get {
                return ResourceManager.GetString("Error_JobSetupNotSpecifiedForPickingPlace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_MixingFromNonPickingPlaceNotAllowed.
        /// </summary>
        public static string Error_MixingFromNonPickingPlaceNotAllowed {
            get {
                return ResourceManager.GetString("Error_MixingFromNonPickingPlaceNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_MixtureNotFulfilled.
        /// </summary>
        public static string Error_MixtureNotFulfilled {
            get {
                return ResourceManager.GetString("Error_MixtureNotFulfilled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_MixtureStateForbidManipulation.
        /// </summary>
        public static string Error_MixtureStateForbidManipulation {
            get {
                return ResourceManager.GetString("Error_MixtureStateForbidManipulation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_MixtureVsMixCoeficientNotEqual.
        /// </summary>
        public static string Error_MixtureVsMixCoeficientNotEqual {
            get {
                return ResourceManager.GetString("Error_MixtureVsMixCoeficientNotEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_MoreLoadAmountThanMixtureDefinesNotAllowed.
        /// </summary>
        public static string Error_MoreLoadAmountThanMixtureDefinesNotAllowed {
            get {
                return ResourceManager.GetString("Error_MoreLoadAmountThanMixtureDefinesNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_MultipleBinRestockFlowRackTarget.
        /// </summary>
        public static string Error_MultipleBinRestockFlowRackTarget {
            get {
                return ResourceManager.GetString("Error_MultipleBinRestockFlowRackTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_MultipleBinRestockFromFlowRack.
        /// </summary>
        public static string Error_MultipleBinRestockFromFlowRack {
            get {
                return ResourceManager.GetString("Error_MultipleBinRestockFromFlowRack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_MultipleResourceMissing.
        /// </summary>
        public static string Error_MultipleResourceMissing {
            get {
                return ResourceManager.GetString("Error_MultipleResourceMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_NoProductIsMix.
        /// </summary>
        public static string Error_NoProductIsMix {
            get {
                return ResourceManager.GetString("Error_NoProductIsMix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_NotAllCatalogBinsForDocumentWasAdded.
        /// </summary>
        public static string Error_NotAllCatalogBinsForDocumentWasAdded {
            get {
                return ResourceManager.GetString("Error_NotAllCatalogBinsForDocumentWasAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_NotAllRequiredAttributes.
        /// </summary>
        public static string Error_NotAllRequiredAttributes {
            get {
                return ResourceManager.GetString("Error_NotAllRequiredAttributes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_NotExistingUnitConversion.
        /// </summary>
        public static string Error_NotExistingUnitConversion {
            get {
                return ResourceManager.GetString("Error_NotExistingUnitConversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_NotFoundBinTypeByProductCode.
        /// </summary>
        public static string Error_NotFoundBinTypeByProductCode {
            get {
                return ResourceManager.GetString("Error_NotFoundBinTypeByProductCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_NotMasterBin.
        /// </summary>
        public static string Error_NotMasterBin {
            get {
                return ResourceManager.GetString("Error_NotMasterBin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_OneOfGivenQuantitiesMustBeGreaterThanZero.
        /// </summary>
        public static string Error_OneOfGivenQuantitiesMustBeGreaterThanZero {
            get {
                return ResourceManager.GetString("Error_OneOfGivenQuantitiesMustBeGreaterThanZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_OneOfGivenQuantitiesMustBeLowerOrGreaterThanZero.
        /// </summary>
        public static string Error_OneOfGivenQuantitiesMustBeLowerOrGreaterThanZero {
            get {
                return ResourceManager.GetString("Error_OneOfGivenQuantitiesMustBeLowerOrGreaterThanZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_OnlyAutomatedStockStorageAllowed.
        /// </summary>
        public static string Error_OnlyAutomatedStockStorageAllowed {
            get {
                return ResourceManager.GetString("Error_OnlyAutomatedStockStorageAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_OrderDoesNotContainRequestedBin.
        /// </summary>
        public static string Error_OrderDoesNotContainRequestedBin {
            get {
                return ResourceManager.GetString("Error_OrderDoesNotContainRequestedBin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_OrderIsNotAdditional.
        /// </summary>
        public static string Error_OrderIsNotAdditional {
            get {
                return ResourceManager.GetString("Error_OrderIsNotAdditional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ParentBinIsNotAllowed.
        /// </summary>
        public static string Error_ParentBinIsNotAllowed {
            get {
                return ResourceManager.GetString("Error_ParentBinIsNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ParentBinIsNotSandwich.
        /// </summary>
        public static string Error_ParentBinIsNotSandwich {
            get {
                return ResourceManager.GetString("Error_ParentBinIsNotSandwich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ParentBinRequired.
        /// </summary>
        public static string Error_ParentBinRequired {
            get {
                return ResourceManager.GetString("Error_ParentBinRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_PartnerAndWarehouseFilledTogether.
        /// </summary>
        public static string Error_PartnerAndWarehouseFilledTogether {
            get {
                return ResourceManager.GetString("Error_PartnerAndWarehouseFilledTogether", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_PartnersAreNotSame.
        /// </summary>
        public static string Error_PartnersAreNotSame {
            get {
                return ResourceManager.GetString("Error_PartnersAreNotSame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_PiecesNotAllowedInStorage.
        /// </summary>
        public static string Error_PiecesNotAllowedInStorage {
            get {
                return ResourceManager.GetString("Error_PiecesNotAllowedInStorage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_PieceStockItemRequired.
        /// </summary>
        public static string Error_PieceStockItemRequired {
            get {
                return ResourceManager.GetString("Error_PieceStockItemRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_PlannedAmountIsNotDivisibleByMixBaseAmount.
        /// </summary>
        public static string Error_PlannedAmountIsNotDivisibleByMixBaseAmount {
            get {
                return ResourceManager.GetString("Error_PlannedAmountIsNotDivisibleByMixBaseAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_PrintEmptyBinNotAllowed.
        /// </summary>
        public static string Error_PrintEmptyBinNotAllowed {
            get {
                return ResourceManager.GetString("Error_PrintEmptyBinNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_PrintWasNotFinished.
        /// </summary>
        public static string Error_PrintWasNotFinished {
            get {
                return ResourceManager.GetString("Error_PrintWasNotFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ProductAmountsContainsDuplicates.
        /// </summary>
        public static string Error_ProductAmountsContainsDuplicates {
            get {
                return ResourceManager.GetString("Error_ProductAmountsContainsDuplicates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ProductBinMaxAmountCantBeZero.
        /// </summary>
        public static string Error_ProductBinMaxAmountCantBeZero {
            get {
                return ResourceManager.GetString("Error_ProductBinMaxAmountCantBeZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ProductCodeEmpty.
        /// </summary>
        public static string Error_ProductCodeEmpty {
            get {
                return ResourceManager.GetString("Error_ProductCodeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ProductDoesntExist.
        /// </summary>
        public static string Error_ProductDoesntExist {
            get {
                return ResourceManager.GetString("Error_ProductDoesntExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ProductIsNotPartOfGivenMixture.
        /// </summary>
        public static string Error_ProductIsNotPartOfGivenMixture {
            get {
                return ResourceManager.GetString("Error_ProductIsNotPartOfGivenMixture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ProductRuleRestockPickingPlaceNotFound.
        /// </summary>
        public static string Error_ProductRuleRestockPickingPlaceNotFound {
            get {
                return ResourceManager.GetString("Error_ProductRuleRestockPickingPlaceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ProductsCollectionIsEmptyOrNull.
        /// </summary>
        public static string Error_ProductsCollectionIsEmptyOrNull {
            get {
                return ResourceManager.GetString("Error_ProductsCollectionIsEmptyOrNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ProductsNotPartOfMix.
        /// </summary>
        public static string Error_ProductsNotPartOfMix {
            get {
                return ResourceManager.GetString("Error_ProductsNotPartOfMix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_PropertyCannotBeNull.
        /// </summary>
        public static string Error_PropertyCannotBeNull {
            get {
                return ResourceManager.GetString("Error_PropertyCannotBeNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_QualityControlStatusOnProductNotAllowed.
        /// </summary>
        public static string Error_QualityControlStatusOnProductNotAllowed {
            get {
                return ResourceManager.GetString("Error_QualityControlStatusOnProductNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_QuantitiesShouldHaveSameSign.
        /// </summary>
        public static string Error_QuantitiesShouldHaveSameSign {
            get {
                return ResourceManager.GetString("Error_QuantitiesShouldHaveSameSign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_QuantityCannotBeNull.
        /// </summary>
        public static string Error_QuantityCannotBeNull {
            get {
                return ResourceManager.GetString("Error_QuantityCannotBeNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ReadOnlyStorage.
        /// </summary>
        public static string Error_ReadOnlyStorage {
            get {
                return ResourceManager.GetString("Error_ReadOnlyStorage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_RecordExists.
        /// </summary>
        public static string Error_RecordExists {
            get {
                return ResourceManager.GetString("Error_RecordExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_RefillNotFound.
        /// </summary>
        public static string Error_RefillNotFound {
            get {
                return ResourceManager.GetString("Error_RefillNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_RemoveBottomBinInSandwichNotAllowed.
        /// </summary>
        public static string Error_RemoveBottomBinInSandwichNotAllowed {
            get {
                return ResourceManager.GetString("Error_RemoveBottomBinInSandwichNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ResourceMissingBatchAndProductIds.
        /// </summary>
        public static string Error_ResourceMissingBatchAndProductIds {
            get {
                return ResourceManager.GetString("Error_ResourceMissingBatchAndProductIds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ResourceMissingOrDuplicity.
        /// </summary>
        public static string Error_ResourceMissingOrDuplicity {
            get {
                return ResourceManager.GetString("Error_ResourceMissingOrDuplicity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ResourceNotFound.
        /// </summary>
        public static string Error_ResourceNotFound {
            get {
                return ResourceManager.GetString("Error_ResourceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ResourceNotFoundByText.
        /// </summary>
        public static string Error_ResourceNotFoundByText {
            get {
                return ResourceManager.GetString("Error_ResourceNotFoundByText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_RestockWarehouseIdAndPartnerIdEmpty.
        /// </summary>
        public static string Error_RestockWarehouseIdAndPartnerIdEmpty {
            get {
                return ResourceManager.GetString("Error_RestockWarehouseIdAndPartnerIdEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_SameStoragePiecesRestock.
        /// </summary>
        public static string Error_SameStoragePiecesRestock {
            get {
                return ResourceManager.GetString("Error_SameStoragePiecesRestock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_SameStorageRestock.
        /// </summary>
        public static string Error_SameStorageRestock {
            get {
                return ResourceManager.GetString("Error_SameStorageRestock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_SandwichHasToHaveMoreThanOneChild.
        /// </summary>
        public static string Error_SandwichHasToHaveMoreThanOneChild {
            get {
                return ResourceManager.GetString("Error_SandwichHasToHaveMoreThanOneChild", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_SecondaryUniOnWeightedProductMissing.
        /// </summary>
        public static string Error_SecondaryUniOnWeightedProductMissing {
            get {
                return ResourceManager.GetString("Error_SecondaryUniOnWeightedProductMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_SecondaryUnitEmpty.
        /// </summary>
        public static string Error_SecondaryUnitEmpty {
            get {
                return ResourceManager.GetString("Error_SecondaryUnitEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_SettingIsForAnotherPartner.
        /// </summary>
        public static string Error_SettingIsForAnotherPartner {
            get {
                return ResourceManager.GetString("Error_SettingIsForAnotherPartner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_SettingNotFoundOrNotParseable.
        /// </summary>
        public static string Error_SettingNotFoundOrNotParseable {
            get {
                return ResourceManager.GetString("Error_SettingNotFoundOrNotParseable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ShippingUnitConversionToKarMissing.
        /// </summary>
        public static string Error_ShippingUnitConversionToKarMissing {
            get {
                return ResourceManager.GetString("Error_ShippingUnitConversionToKarMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_SourceAndDestinationBinCantBeEqual.
        /// </summary>
        public static string Error_SourceAndDestinationBinCantBeEqual {
            get {
                return ResourceManager.GetString("Error_SourceAndDestinationBinCantBeEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_StockCountInProgressStateRequired.
        /// </summary>
        public static string Error_StockCountInProgressStateRequired {
            get {
                return ResourceManager.GetString("Error_StockCountInProgressStateRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_StockCountStateForbidManipulation.
        /// </summary>
        public static string Error_StockCountStateForbidManipulation {
            get {
                return ResourceManager.GetString("Error_StockCountStateForbidManipulation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_StockItemAmountSignChangeNotAllowed.
        /// </summary>
        public static string Error_StockItemAmountSignChangeNotAllowed {
            get {
                return ResourceManager.GetString("Error_StockItemAmountSignChangeNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_StockItemHasDifferentWarehouse.
        /// </summary>
        public static string Error_StockItemHasDifferentWarehouse {
            get {
                return ResourceManager.GetString("Error_StockItemHasDifferentWarehouse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_StockItemNotFound.
        /// </summary>
        public static string Error_StockItemNotFound {
            get {
                return ResourceManager.GetString("Error_StockItemNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_StockItemNotPartOfGivenStorage.
        /// </summary>
        public static string Error_StockItemNotPartOfGivenStorage {
            get {
                return ResourceManager.GetString("Error_StockItemNotPartOfGivenStorage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_StockItemsAlreadyManipulated.
        /// </summary>
        public static string Error_StockItemsAlreadyManipulated {
            get {
                return ResourceManager.GetString("Error_StockItemsAlreadyManipulated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_StockItemsIsWeightedDiffers.
        /// </summary>
        public static string Error_StockItemsIsWeightedDiffers {
            get {
                return ResourceManager.GetString("Error_StockItemsIsWeightedDiffers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_StockItemsIsWeightedDiffersV2.
        /// </summary>
        public static string Error_StockItemsIsWeightedDiffersV2 {
            get {
                return ResourceManager.GetString("Error_StockItemsIsWeightedDiffersV2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_StorageAlreadyExists.
        /// </summary>
        public static string Error_StorageAlreadyExists {
            get {
                return ResourceManager.GetString("Error_StorageAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_StorageIdRequiredWhenNewStockItem.
        /// </summary>
        public static string Error_StorageIdRequiredWhenNewStockItem {
            get {
                return ResourceManager.GetString("Error_StorageIdRequiredWhenNewStockItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_StorageInkjetPlaceRequired.
        /// </summary>
        public static string Error_StorageInkjetPlaceRequired {
            get {
                return ResourceManager.GetString("Error_StorageInkjetPlaceRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_StorageInWarehouseNotFound.
        /// </summary>
        public static string Error_StorageInWarehouseNotFound {
            get {
                return ResourceManager.GetString("Error_StorageInWarehouseNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_StorageIsNotPickingPlace.
        /// </summary>
        public static string Error_StorageIsNotPickingPlace {
            get {
                return ResourceManager.GetString("Error_StorageIsNotPickingPlace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaý zdroj Error_StorageKindIsSystem.
        /// </summary>
        public static string Error_StorageKindIsSystem {
            get {
                return ResourceManager.GetString("Error_StorageKindIsSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_StorageNotFound.
        /// </summary>
        public static string Error_StorageNotFound {
            get {
                return ResourceManager.GetString("Error_StorageNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_StoragesAreNotInTheSameWarehouse.
        /// </summary>
        public static string Error_StoragesAreNotInTheSameWarehouse {
            get {
                return ResourceManager.GetString("Error_StoragesAreNotInTheSameWarehouse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_StorageTypeInventoryPlaceRequired.
        /// </summary>
        public static string Error_StorageTypeInventoryPlaceRequired {
            get {
                return ResourceManager.GetString("Error_StorageTypeInventoryPlaceRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_TaskAttributesAreNotValid.
        /// </summary>
        public static string Error_TaskAttributesAreNotValid {
            get {
                return ResourceManager.GetString("Error_TaskAttributesAreNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_TaskReturnBinStatesRequired.
        /// </summary>
        public static string Error_TaskReturnBinStatesRequired {
            get {
                return ResourceManager.GetString("Error_TaskReturnBinStatesRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ToAddItemDocumentMustBeInCreatedState.
        /// </summary>
        public static string Error_ToAddItemDocumentMustBeInCreatedState {
            get {
                return ResourceManager.GetString("Error_ToAddItemDocumentMustBeInCreatedState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_ToRemoveItemDocumentMustBeInCreatedState.
        /// </summary>
        public static string Error_ToRemoveItemDocumentMustBeInCreatedState {
            get {
                return ResourceManager.GetString("Error_ToRemoveItemDocumentMustBeInCreatedState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_UnaceptableBinContentType.
        /// </summary>
        public static string Error_UnaceptableBinContentType {
            get {
                return ResourceManager.GetString("Error_UnaceptableBinContentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_UnitsAreNotCompatible.
        /// </summary>
        public static string Error_UnitsAreNotCompatible {
            get {
                return ResourceManager.GetString("Error_UnitsAreNotCompatible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_UnitToNotMatched.
        /// </summary>
        public static string Error_UnitToNotMatched {
            get {
                return ResourceManager.GetString("Error_UnitToNotMatched", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_UnknownStorageType.
        /// </summary>
        public static string Error_UnknownStorageType {
            get {
                return ResourceManager.GetString("Error_UnknownStorageType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Error_UserCanHaveOnlyOneRunnigActivity.
        /// </summary>
        public static string Error_UserCanHaveOnlyOneRunnigActivity {
            get {
                return ResourceManager.GetString("Error_UserCanHaveOnlyOneRunnigActivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj OnStockSummaryAmountNotEqualToGivenAmount.
        /// </summary>
        public static string OnStockSummaryAmountNotEqualToGivenAmount {
            get {
                return ResourceManager.GetString("OnStockSummaryAmountNotEqualToGivenAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přetypovaný řetězec, který je v XML souboru dokumentu resx hledaný zdroj Warning_ItemAlreadyStored.
        /// </summary>
        public static string Warning_ItemAlreadyStored {
            get {
                return ResourceManager.GetString("Warning_ItemAlreadyStored", resourceCulture);
            }
        }
    }
}
