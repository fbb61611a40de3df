using System.ComponentModel;

namespace Oblevel.NextFIS.Shared.Exceptions;

/// <summary>
/// Some 4xx errors that could be handled programmatically (e.g., a storage is full) include an error code—a short string with a brief explanation—as a value for code. Below is a list of possible error codes that can be returned, along with additional information about how to resolve them.
/// </summary>
[Description("Some 4xx errors that could be handled programmatically (e.g., a storage is full) include an error code—a short string with a brief explanation—as a value for code. Below is a list of possible error codes that can be returned, along with additional information about how to resolve them.")]
public enum ApiErrorCodes
{
    /// <summary>
    /// Error code is not specified. Read detail or HTTP status code.
    /// </summary>
    [Description("Error code is not specified. Read detail or HTTP status code.")]
    Unspecified,

    /// <summary>The ID (or external identifier) provided is not valid. Either the resource does not exist, or an ID for a different resource has been provided.</summary>
    [Description("The ID (or external identifier) provided is not valid. Either the resource does not exist, or an ID for a different resource has been provided.")]
    ResourceMissing,

    /// <summary>The IDs (or external identifiers) provided are not valid. Either the resources does not exist, or an IDs for a different resources has been provided.</summary>
    [Description("The IDs (or external identifiers) provided are not valid. Either the resources does not exist, or an IDs for a different resources has been provided.")]
    MultipleResourceMissing,

    /// <summary>The provided record already exists.</summary>
    [Description("The provided record already exists.")]
    RecordExists,

    /// <summary>Partners are not same</summary>
    [Description("Partners are not same")]
    PartnersAreNotSame,

    /// <summary>Document bins does not contain requested bin</summary>
    [Description("Document bins does not contain requested bin")]
    OrderDoesNotContainRequestedBin,

    /// <summary>The storage provided already exists.</summary>
    [Description("The storage provided already exists.")]
    StorageExists,

    /// <summary>External warehouse cannot have storages</summary>
    [Description("External warehouse cannot have storages")]
    StoragesIsNotAllowedInExternalWarehouse,

    /// <summary>Storage from and to are same.</summary>
    [Description("Storage from and to are same.")]
    StorageDuplicity,

    /// <summary>Storage rules validation failed. Read message for more details.</summary>
    [Description("Storage rules validation failed. Read message for more details.")]
    StorageInvalid,

    /// <summary>Storage type has 'system' attribute and modifications are prohibited.</summary>
    [Description("Storage type has 'system' attribute and modifications are prohibited.")]
    StorageKindIsSystem,

    /// <summary>Storage is already full.</summary>
    [Description("Storage is already full.")]
    StorageFull,

    /// <summary>Storage cannot accept any more bins.</summary>
    [Description("Storage cannot accept any more bins.")]
    StorageCannotAcceptMoreBins,

    /// <summary>Storage is out of order.</summary>
    [Description("Storage is out of order.")]
    StorageDisabled,

    /// <summary>The batch provided already exists on the specified product.</summary>
    [Description("The batch provided already exists on the specified product.")]
    BatchForProductAlreadyExists,

    /// <summary>The batch contains invalid attributes of classification.</summary>
    [Description("The batch contains invalid attributes of classification.")]
    BatchClassificationIsInvalid,

    /// <summary>Bin is already received in warehouse.</summary>
    [Description("Bin is already received in warehouse.")]
    BinAlreadyReceived,

    /// <summary>Operation is allowed only for parent bin.</summary>
    [Description("Operation is allowed only for parent bin.")]
    ParentBinRequired,

    /// <summary>Received item is not possible change.</summary>
    [Description("Received item is not possible change.")]
    ReceiveItemChangeNotAllowed,

    /// <summary>The document provided already exists.</summary>
    [Description("The document provided already exists.")]
    DocumentExists,

    /// <summary>The document item is exceeded and request cannot be processed.</summary>
    [Description("The document item is exceeded and request cannot be processed.")]
    DocumentItemAmountExceeded,

    /// <summary>The document items does not contain given product.</summary>
    [Description("The document items does not contain given product.")]
    DocumentItemsInvalidProduct,

    /// <summary>The document status cannot be changed</summary>
    [Description("The document status cannot be changed")]
    DocumentChangeStatusInvalid,

    /// <summary>The bin provided already exists on the specified document.</summary>
    [Description("The bin provided already exists on the specified document.")]
    BinExistsOnDocument,

    /// <summary>The transport order provided already exists.</summary>
    [Description("The transport order provided already exists.")]
    TransportOrderExists,

    /// <summary>Unit conversion failed as the unit provided was either incorrect or could not be converted.</summary>
    [Description("Unit conversion failed as the unit provided was either incorrect or could not be converted.")]
    UnitConversionFailed,

    /// <summary>The specified amount is greater than the maximum amount allowed. Use a lower amount and try again.</summary>
    [Description("The specified amount is greater than the maximum amount allowed. Use a lower amount and try again.")]
    AmountTooLarge,

    /// <summary>Next number in numbering sequence (SSCC, DocumentNumber, etc) can't be created. Given prefix is incorrect or because there is wrong set up in admin part of application for current sequence.</summary>
    [Description("Next number in numbering sequence (SSCC, DocumentNumber, etc) can't be created. Given prefix is incorrect or because there is wrong set up in admin part of application for current sequence.")]
    NumberingSequenceFailed,

    /// <summary>Given bin already have parent, therefor cannot be child for another bin. </summary>
    [Description("Given bin already have parent, therefor cannot be child for another bin.")]
    BinAlreadyHaveParent,

    /// <summary>Given bin is already parent, therefor cannot be child for another bin. </summary>
    [Description("Given bin is already parent, therefor cannot be child for another bin.")]
    BinIsAlreadyParent,

    /// <summary>Given bin is not of a content type SandwichBin.</summary>
    [Description("Given bin is not of a content type SandwichBin.")]
    BinIsNotOfATypeSandwich,

    /// <summary>Given bin does not belong to given document.</summary>
    [Description("Given bin does not belong to given document.")]
    BinDoesNotBelongToDocument,

    /// <summary>Given bins are not on the same storage or in same warehouse.</summary>
    [Description("Given bins are not on the same storage or in same warehouse.")]
    BinsAreNotOnSameWarehouse,

    /// <summary>Given Batch or Bin is blocked by quality control.</summary>
    [Description("Given Batch or Bin is blocked by quality control.")]
    QualityControlBlocked,

    /// <summary>Given entity cannot be deleted because is already used.</summary>
    [Description("Given entity cannot be deleted because is already used.")]
    DeleteFailed,

    /// <summary>Given storage does not allow to store bins.</summary>
    [Description("Given storage does not allow to store bins.")]
    BinsNotAllowedToStorage,

    /// <summary>Given storage does not allow to store pieces.</summary>
    [Description("Given storage does not allow to store pieces.")]
    PiecesNotAllowedToStorage,

    /// <summary>Document is not completely loaded.</summary>
    [Description("Document is not completely loaded.")]
    DocumentNotCompletelyLoaded,

    /// <summary>Bin with parent is not allowed.</summary>
    [Description("Bin with parent is not allowed.")]
    BinWithParentNotAllowed,

    /// <summary>Printing request was not finished.</summary>
    [Description("Printing request was not finished.")]
    PrintWasNotFinished,

    /// <summary>Printing of empty bin is not allowed.</summary>
    [Description("Printing of empty bin is not allowed.")]
    PrintEmptyBinNotAllowed,

    /// <summary>
    /// Bin cannot have empty warehouse nor storage.
    /// </summary>
    [Description("Bin cannot have empty warehouse nor storage.")]
    BinWarehouseAndStorageRequired,

    /// <summary>
    /// Calculation of document items and stock items has failed due to missing resources.
    /// </summary>
    [Description("Calculation of document items and stock items has failed due to missing resources.")]
    CalculationOfDocumentItemsAndStockItemsFailed,

    /// <summary>
    /// Source and destination bin id cannot be equal.
    /// </summary>
    [Description("Source and destination bin id cannot be equal.")]
    SourceAndDestinationBinCantBeEqual,

    /// <summary>
    /// Bin has no document assigned.
    /// </summary>
    [Description("Bin has no document assigned.")]
    BinHasNoDocumentsAssigned,

    /// <summary>
    /// Document has no transport order assigned.
    /// </summary>
    [Description("Document has no transport order assigned.")]
    DocumentHasNoTransportOrderAssigned,

    /// <summary>
    /// Secondary quantity cannot be empty.
    /// </summary>
    [Description("Secondary Quantity cannot be empty.")]
    SecondaryQuantityEmpty,

    /// <summary>
    /// Storages are not in the same warehouse.
    /// </summary>
    [Description("Storages are not in the same warehouse.")]
    StoragesAreNotInSameWarehouse,

    /// <summary>
    /// Operation is not allowed to document in current state.
    /// </summary>
    [Description("Operation is not allowed to document in current state.")]
    DocumentStateOperationNotAllowed,

    /// <summary>
    /// Updating amounts is not allowed on this document.
    /// </summary>
    [Description("Updating amounts is not allowed on this document.")]
    DocumentItemAmountUpdateNotAllowed,

    /// <summary>
    /// Updating items is not allowed on this document.
    /// </summary>
    [Description("Updating items is not allowed on this document.")]
    DocumentItemUpdateNotAllowed,

    /// <summary>
    /// The document items are duplicates by product and batch
    /// </summary>
    [Description("The document items are duplicates by product and batch")]
    DocumentItemsAreDuplicateByBatch,

    /// <summary>
    /// Cannot receive bin from manufacture.
    /// </summary>
    [Description("Cannot receive bin from manufacture.")]
    BinReceiveManufactureOriginTypeNotAllowed,

    /// <summary>
    /// Was not able to determine current working warehouse.
    /// </summary>
    [Description("Was not able to determine current working warehouse.")]
    CouldNotDetermineActiveWarehouse,

    /// <summary>
    /// Can receive bin from manufacture only.
    /// </summary>
    [Description("Can receive bin from manufacture only.")]
    BinReceiveManufactureOriginTypeOnly,

    /// <summary>
    /// Cant dispatch bin when document is not in Prepared state.
    /// </summary>
    [Description("Cant dispatch bin when document is not in Prepared state.")]
    DocumentHasToBeInPreparedState,

    /// <summary>
    /// The state of this stock-count forbids manipulation of this kind.
    /// </summary>
    [Description("The state of this stock-count forbids manipulation of this kind.")]
    StockCountStateForbidManipulation,

    /// <summary>
    /// Given bin is not in required warehouse.
    /// </summary>
    [Description("Given bin is not in required warehouse.")]
    BinIsNotInWarehouse,

    /// <summary>
    /// StockItem has assigned different warehouse than it is requested to have.
    /// </summary>
    [Description("StockItem has assigned different warehouse than it is requested to have.")]
    StockItemHasDifferentWarehouse,

    /// <summary>
    /// Duplicates in container are not allowed.
    /// </summary>
    [Description("Duplicates in container are not allowed.")]
    ContainingDuplicatesNotAllowed,

    /// <summary>
    /// Bin has to be in ready state.
    /// </summary>
    [Description("Bin has to be in ready state.")]
    BinReadyStateRequired,

    /// <summary>
    /// StockCount must be in InProgress state.
    /// </summary>
    [Description("StockCount must be in InProgress state.")]
    StockCountInProgressStateRequired,

    /// <summary>
    /// Content type of given bin is not processable in current task.
    /// </summary>
    [Description("Content type of given bin is not processable in current task.")]
    UnaceptableBinContentType,

    /// <summary>
    /// The product is not part of given mixture.
    /// </summary>
    [Description("Given product is not a part of given mixture.")]
    ProductIsNotPartOfGivenMixture,

    /// <summary>
    /// Can't load more amount of mix products than mixture defines.
    /// </summary>
    [Description("Can't load more amount of mix products than mixture defines.")]
    MoreLoadAmountThanMixtureDefinesNotAllowed,

    /// <summary>
    /// Given sscc is not valid.
    /// </summary>
    [Description("Given sscc is not valid.")]
    InvalidSsccCode,

    /// <summary>
    /// Mixture is not fulfulled.
    /// </summary>
    [Description("Mixture is not fulfilled.")]
    MixtureNotFulfilled,

    /// <summary>
    /// PlannedAmount has to be divisible by mixBaseAmount without rest.
    /// </summary>
    [Description("PlannedAmount has to be divisible by mixBaseAmount without rest.")]
    PlannedAmountIsNotDivisibleByMixBaseAmount,

    /// <summary>
    /// Cannot edit mixture in Done state.
    /// </summary>
    [Description("Cannot edit mixture in Done state.")]
    EditDoneMixtureNotAllowed,

    /// <summary>
    /// The state of this mixture forbids manipulation of this kind.
    /// </summary>
    [Description("The state of this mixture forbids manipulation of this kind.")]
    MixtureStateForbidManipulation,

    /// <summary>
    /// There was a problem with FIS connection and operation was not finished.
    /// </summary>
    [Description("There was a problem with FIS connection and operation was not finished.")]
    FisConnectionProblem,

    /// <summary>
    /// Given Product or StockItem is not a mix.
    /// </summary>
    [Description("Given Product or StockItem is not a mix.")]
    MixRequired,

    /// <summary>
    /// Items cannot contain different products.
    /// </summary>
    [Description("Items cannot contain different products.")]
    ItemsCannotContainsDiffProducts,

    /// <summary>
    /// Items amount sum is not equal to mix amount.
    /// </summary>
    [Description("Items amount sum is not equal to mix amount.")]
    ItemsAmountSumNotEqualToMixAmount,

    /// <summary>
    /// Parent bin is not allowed.
    /// </summary>
    [Description("Parent bin is not allowed.")]
    ParentBinIsNotAllowed,

    /// <summary>
    /// There have been manipulatiopn of any kind with wtock item, that it no longer supports demixing.
    /// </summary>
    [Description("There have been manipulatiopn of any kind with wtock item, that it no longer supports demixing.")]
    StockItemsAlreadyManipulated,

    /// <summary>
    /// Only Bins marked with Inkjet are allowed.
    /// </summary>
    [Description("Only Bins marked with Inkjet are allowed.")]
    InkjetBinRequired,

    /// <summary>
    /// ClearanceSale stockItem on given bin is required.
    /// </summary>
    [Description("ClearanceSale stockItem on given bin is required.")]
    ClearanceSaleItemAtBinRequired,

    /// <summary>
    /// Calculated mixture coeficient vs mix coeficient is not equal.
    /// </summary>
    [Description("Calculated mixture coeficient vs mix coeficient is not equal.")]
    MixtureVsMixCoeficientNotEqual,

    /// <summary>
    /// Given bin is not a sandwich.
    /// </summary>
    [Description("Given bin is not a sandwich.")]
    BinIsNotSandwich,

    /// <summary>
    /// Given child bin is not a part of given sandwich bin.
    /// </summary>
    [Description("Given child bin is not a part of given sandwich bin.")]
    ChildBinNotPartOfGivenSandwich,

    /// <summary>
    /// Removing last bin in sandwich is not allowed.
    /// </summary>
    [Description("Removing last bin in sandwich is not allowed.")]
    RemoveBottomBinInSandwichNotAllowed,

    /// <summary>
    /// Bin has to be part of sandwich.
    /// </summary>
    [Description("Bin has to be part of sandwich.")]
    BinHasToBePartOfSandwich,

    /// <summary>
    /// Sandwich has to have more than one child.
    /// </summary>
    [Description("Sandwich has to have more than one child.")]
    SandwichHasToHaveMoreThanOneChild,

    /// <summary>
    /// Bin has to be in CreatingInProgress or Done state.
    /// </summary>
    [Description("Bin has to be in CreatingInProgress or Done state.")]
    CreatingInProgressOrDoneStateRequired,

    /// <summary>
    /// Bin does not contain enough stock items to move requested items out.
    /// </summary>
    [Description("Bin does not contain enough stock items to move requested items out.")]
    BinStockItemsCountRequireOneMoreThenRequestedCount,

    /// <summary>
    /// Bin have to be in Disposal, Reworking or InvalidLabel state.
    /// </summary>
    [Description("Bin have to be in Disposal, Reworking or InvalidLabel state.")]
    TaskReturnBinStatesRequired,

    /// <summary>
    /// Bin contains unrequired batch of given product.
    /// </summary>
    [Description("Bin contains unrequired batch of given product.")]
    BinContainUnrequiredBatch,

    /// <summary>
    /// Bin does not contain stock item of given product and batch.
    /// </summary>
    [Description("Bin does not contain stock item of given product and batch.")]
    BinDoesNotContainStockItem,

    /// <summary>
    /// Cannot proceed task because of wrong bin state.
    /// </summary>
    [Description("Cannot proceed task because of wrong bin state.")]
    CannotProceedWrongBinState,

    /// <summary>
    /// Given storage is not a picking place. 
    /// </summary>
    [Description("Given storage is not a picking place.")]
    StorageIsNotPickingPlace,

    /// <summary>
    /// All bins have to be shipped.
    /// </summary>
    [Description("All bins have to be shipped.")]
    AllBinsHaveToBeShipped,

    /// <summary>
    /// Document have to have specified warehouse id to.
    /// </summary>
    [Description("Document have to have specified warehouse id to.")]
    DocumentHaveToHaveSpecifiedWarehouseIdTo,

    /// <summary>
    /// Given stockItem contains not ordered product or batch.
    /// </summary>
    [Description("Given stockItem contains not ordered product or batch.")]
    ContainsNotOrderedItem,

    /// <summary>
    /// Change for product which is not in mixture items is not allowed.
    /// </summary>
    [Description("Change for product which is not in mixture items is not allowed.")]
    ChangeForNonMixtureItemProductNotAllowed,

    /// <summary>
    /// Requested storage must be an Inventory Place type. Members here have no explicit numbers, so
    /// each takes its position as its value. Inserting or reordering a member shifts every later
    /// value; add new codes only at the end.
    /// </summary>
    [Description("Given storage has to be Inventory Place type.")]
    StorageTypeInventoryPlaceRequired,

    /// <summary>
    /// StockItem is not part of given stock-count storage.
    /// </summary>
    [Description("StockItem is not part of given stock-count storage.")]
    StockItemNotPartOfGivenStorage,

    /// <summary>
    /// The absolute value of given amount has to be equal or lower than absolute value of stock items amount.
    /// </summary>
    [Description("The absolute value of given amount has to be equal or lower than absolute value of stock items amount.")]
    GivenAmountMustBeEqualOrLowerThanOnStockAmount,

    /// <summary>
    /// Th mathematical sign of given amount has to be equal to stock amount sign.
    /// </summary>
    [Description("The mathematical sign of given amount has to be equal to stock amount sign.")]
    GivenAmountOnStockAmountSameSignRequired,

    /// <summary>
    /// All given stock items must have same value of IsWeighted property.
    /// </summary>
    [Description("All given stock items must have the same value of IsWeighted property.")]
    StockItemsIsWeightedDiffers,

    /// <summary>
    /// StockItem amount sign change is not allowed in such operation.
    /// </summary>
    [Description("StockItem amount sign change is not allowed in such operation.")]
    StockItemAmountSignChangeNotAllowed,

    /// <summary>
    /// Product setting of given id alreaydy exists, therefore cannot be created new.
    /// </summary>
    [Description("Product setting of given id alreaydy exists, therefore cannot be created new.")]
    ProductSettingsAlreradyExists,

    /// <summary>
    /// Zones for products are duplicated
    /// </summary>
    [Description("Zones for products are duplicated.")]
    ProductZonesDuplicate,

    /// <summary>
    /// Some of the given settings belong to a different partner than the one the operation targets.
    /// </summary>
    [Description("One or more settings are for different partner.")]
    SettingIsForAnotherPartner,

    /// <summary>
    /// The operation needs a clearance sale equivalent, and none was supplied or found.
    /// </summary>
    [Description("Clearance sale equivalent is required for such operation.")]
    ClearanceSaleEquivalentRequired,

    /// <summary>
    /// The operation accepts piece stock items only, not weighted ones.
    /// </summary>
    [Description("Operation is allowed for piece stock items only.")]
    PieceStockItemRequired,

    [Description("Given storage must be InkjetPlace.")]
    StorageInkjetPlaceRequired,

    /// <summary>
    /// The bin itself must stand on an Inkjet storage; StorageInkjetPlaceRequired checks the
    /// storage given directly instead.
    /// </summary>
    [Description("Given Bin must be placed at Inkjet Storage. Bins storage is not Inkjet Storage type.")]
    BinStorageInkjetPlaceRequired,

    /// <summary>
    /// BinPlacesCount must be filled before this operation can continue.
    /// </summary>
    [Description("Parametr BinPlacesCount has to be filled.")]
    BinPlacesCountRequired,

    /// <summary>
    /// Document is already prepared.
    /// </summary>
    [Description("Document is already prepared.")]
    DocumentAlreadyPrepared,

    /// <summary>
    /// Amounts given in composition doesnt coresponds to requested amount.
    /// </summary>
    [Description("Amounts given in composition doesnt coresponds to requested amount.")]
    CompositionAmountMismatch,

    /// <summary>
    /// Some of given products are not part of the default mix composition.
    /// </summary>
    [Description("Some of given products are not part of the default mix composition.")]
    ProductsNotPartOfMix,

    /// <summary>
    /// New documentItem addition is not allowed for document in other state than Created.
    /// </summary>
    [Description("New documentItem addition is not allowed for document in other state than Created.")]
    ToAddItemDocumentMustBeInCreatedState,

    /// <summary>
    /// Given ActivitySetup is not part of given JobSetup.
    /// </summary>
    [Description("Given ActivitySetup is not part of given JobSetup.")]
    ActivitySetupNotPartOfJobSetup,

    /// <summary>
    /// Removing documentItem is not allowed for document in other state than Created.
    /// </summary>
    [Description("Removing documentItem is not allowed for document in other state than Created.")]
    ToRemoveItemDocumentMustBeInCreatedState,

    /// <summary>
    /// Bin has been shipped.
    /// </summary>
    [Description("Bin (ID: {0}) has been shipped.")]
    BinHasBeenShipped,

    /// <summary>
    /// MissingValue
    /// </summary>
    [Description("There is missing attribute.")]
    MissingAttribute,

    /// <summary>
    /// Value in attribute is not valid, cant be used.
    /// </summary>
    [Description("Value in attribute is not valid, cant be used.")]
    IncorrectAttribute,

    /// <summary>
    /// User can have only one runnig activity.
    /// </summary>
    [Description("User can have only one runnig activity.")]
    UserCanHaveOnlyOneRunningActivity,

    /// <summary>
    /// System is not able to calculate origin mix parts amount correctly. Please fill amounts manually.
    /// </summary>
    [Description("System is not able to calculate origin mix parts amount correctly. Please fill amounts manually.")]
    CalculateMixPartOriginAmountsUndetectable,

    /// <summary>
    /// Not running activity cannot be refreshed.
    /// </summary>
    [Description("Not running activity cannot be refreshed.")]
    CannotRefreshNotRunningActivity,

    /// <summary>
    /// Given Bin for mixing lays at non-picking place which is not allowed source for mixing.
    /// </summary>
    [Description("Given Bin for mixing lays at non-picking place which is not allowed source for mixing.")]
    MixingFromNonPickingPlaceNotAllowed,

    /// <summary>
    /// User has no rights for given activity.
    /// </summary>
    [Description("User has no rights for given activity.")]
    ActivityIsNotAllowedForUser,

    /// <summary>
    /// Storage already contains different product.
    /// </summary>
    [Description("Storage already contains different product.")]
    StorageContainsDifferentProduct,

    /// <summary>
    /// Storage contains batch with newer expiration.
    /// </summary>
    [Description("Storage contains batch with newer expiration.")]
    StorageContainsNewerBatchExpiration,

    /// <summary>
    /// Given storage is not in required warehouse.
    /// </summary>
    [Description("Given storage is not in required warehouse.")]
    StorageIsNotInWarehouse,

    /// <summary>
    /// Cannot receive same bin from manufacture more than once.
    /// </summary>
    [Description("Cannot receive same bin from manufacture more than once.")]
    BinReceiveManufactureOriginTypeMoreThanOnceNotAllowed,

    /// <summary>
    /// Another synchronization request is processed.
    /// </summary>
    [Description("Another synchronization request is processed.")]
    ConcurrentSynchronizationRequest,

    /// <summary>
    /// There is no conversion to kar for given product.
    /// </summary>
    [Description("There is no conversion to kar for given product.")]
    ShippingUnitConversionToKarMissing,

    /// <summary>
    /// Summary of given StockItems must be equal to summary of on stock StockItems.
    /// </summary>
    [Description("Summary of given StockItems must be equal to summary of on stock StockItems.")]
    OnStockSummaryAmountNotEqualToGivenAmount,

    /// <summary>
    /// Control summary must be equal zero.
    /// </summary>
    [Description("Control summary must be equal zero.")]
    ControlAmountMustBeZero,

    /// <summary>
    /// Action is specified only for automated stock storages.
    /// </summary>
    [Description("Action is specified only for automated stock storages.")]
    OnlyAutomatedStockStorageAllowed,

    /// <summary>
    /// Given bin (ID:{0}) is already queued for given storage (ID:{1}). 
    /// </summary>
    [Description("Given bin (ID:{0}) is already queued for given storage (ID:{1}).")]
    BinIsAlreadyInQueue,

    /// <summary>
    /// Order is not an additional order.
    /// </summary>
    [Description("Order is not an additional order.")]
    OrderIsNotAdditional,

    /// <summary>
    /// The job has status which is not consistent with this action.
    /// </summary>
    [Description("The job has status which is not consistent with this action.")]
    InconcistentJobStatus,

    /// <summary>
    /// The activity setup is set to not be able to add after job creation.
    /// </summary>
    [Description("The activity setup is set to not be able to add after job creation.")]
    ActivitySetupCantBeAdded,

    /// <summary>
    /// Given product.BinMaxAmount can't be zero
    /// </summary>
    [Description("Given product.BinMaxAmount can't be zero.")]
    BinMaxAmountCantBeZero,

    /// <summary>
    /// Can't reset bin job.
    /// </summary>
    [Description("Can't reset bin job.")]
    ResetJobNotAllowed,

    /// <summary>
    /// Given goods was not found on warehouse
    /// </summary>
    [Description("Given goods was not found on warehouse.")]
    GoodsNotFound,

    /// <summary>
    /// Given goods was not found on picking place
    /// </summary>
    [Description("Given goods was not found on picking place.")]
    GoodsIsNotOnPickingPlace,

    /// <summary>
    /// Goods is blocked
    /// </summary>
    [Description("Goods is blocked.")]
    GoodsIsBlocked,

    /// <summary>
    /// JobSetup is not enabled
    /// </summary>
    [Description("JobSetup is not enabled.")]
    JobSetupNotEnabled,

    /// <summary>
    /// Document is Additional Order
    /// </summary>
    [Description("Document is Additional Order.")]
    AdditionalOrderNotAllowed,

    /// <summary>
    /// Document has to be in Created state.
    /// </summary>
    [Description("Document has to be in Created state.")]
    DocumentHasToBeInCreatedState,

    /// <summary>
    /// JobSetup Id is not specified, restock to picking place not created
    /// </summary>
    [Description("JobSetup Id is not specified, restock to picking place not created.")]
    JobSetupNotSpecifiedForPickingPlace,

    /// <summary>
    /// Correct refill  was not found.
    /// </summary>
    [Description("Correct refill  was not found.")]
    RefillNotFound,

    /// <summary>
    /// Given product has not productRule of type RestockPickingPlace.
    /// </summary>
    [Description("Given product has not productRule of type RestockPickingPlace.")]
    ProductRuleRestockPickingPlaceNotFound,

    /// <summary>
    /// Automated stock is not available
    /// </summary>
    [Description("Automated stock is not available.")]
    AutomatedStockIsNotAvailable,

    /// <summary>
    /// Bin is refilled to picking place already
    /// </summary>
    [Description("Bin is refilled to picking place already.")]
    BinIsRefilledToPickingPlace,

    /// <summary>
    /// Bin is issued from automated stock already
    /// </summary>
    [Description("Bin is issued from automated stock already.")]
    BinIsIssuedFromAutomatedStock,

    /// <summary>
    /// Job is automatically created after import.
    /// </summary>
    [Description("Job is automatically created after import.")]
    JobIsAutomaticallyCreatedAfterImport,

    /// <summary>
    /// StorageWeightExceeded
    /// </summary>
    [Description("Storage max weight exceeded.")]
    StorageWeightExceeded,

    /// <summary>
    /// RestockMultipleBinsFromFlowRackNotAllowed
    /// </summary>
    [Description("Cannot restock multiple bins in flow rack.")]
    MultipleBinRestockFromFlowRack,

    /// <summary>
    /// RestockMultipleBinsToFlowRackNotAllowed
    /// </summary>
    [Description("Cannot restock multiple bins to flow rack.")]
    MultipleBinRestockFlowRackTarget,

    /// <summary>
    /// IsUse
    /// </summary>
    [Description("Attribute definition is used.")]
    AttributeDefinitionIsUse,

    /// <summary>
    /// CannotDeleteDefaultBinType
    /// </summary>
    [Description("Cannot delete default bin type")]
    CannotDeleteDefaultBinType,

    /// <summary>
    /// DefaultBinTypeProductIsRequired
    /// </summary>
    [Description("Default BinType has required product")]
    DefaultBinTypeProductIsRequired,

    /// <summary>
    /// UnsupportedDocumentType
    /// </summary>
    [Description("Unsupported document type")]
    UnsupportedDocument,

	/// <summary>
	/// DocumentResolved
	/// </summary>
	[Description("Document is already resolved")]
	DocumentResolved,

	/// <summary>
	/// Another warehouse already uses this name.
	/// </summary>
	[Description("Duplicit warehouse name")]
	DuplicitWarehouseName,
	
	/// <summary>
	/// Another warehouse already uses this code; checked apart from the name.
	/// </summary>
	[Description("Duplicit warehouse code")]
	DuplicitWarehouseCode,

    /// <summary>
    /// More than one task definition matched where exactly one is expected.
    /// </summary>
    [Description("Multiple task defintion")]
    MultipleTaskType,

    /// <summary>
    /// Task attributes could not be parsed.
    /// </summary>
    [Description("Error while parsing task attributes")]
    TaskAttributesParseError,
    
    /// <summary>
    /// A required task attribute is absent.
    /// </summary>
    [Description("Task attribute not found")]
    TaskAttributeNotFound,

    /// <summary>
    /// The member name says type mismatch while the description says name; the Description text is
    /// the readable explanation that is shown.
    /// </summary>
    [Description("Task attribute name is incorrect")]
    TaskAttributeJsonTypeMismatch,

    [Description("Task attribute is invalid")]
    TaskAttributeInvalid,

    /// <summary>
    /// Not every catalogue bin expected on the document was added.
    /// </summary>
    [Description("Not all catalog bins for document was added")]
    NotAllCatalogBinsForDocumentWasAdded,

    /// <summary>
    /// The bin cannot be attached to this document.
    /// </summary>
    [Description("Bin cannot be added to document")]
    BinCannotBeAddedToDocument,

    /// <summary>
    /// Some bins of the operation were left unstored.
    /// </summary>
    [Description("Not all bins were stored")]
    NotAllBinsWereStored,

    /// <summary>
    /// Bins lying on a virtual storage cannot be detached.
    /// </summary>
    [Description("Bin on virtual storage cannot be detached.")]
    BinOnVirtualStorageCannotBeDetached,

    /// <summary>
    /// The document and the receiving item point to different warehouses.
    /// </summary>
    [Description("Warehouse of document and receiving item is not the same")]
    DocumentReceivingItemWarehouseMismatch,

    /// <summary>
    /// The volume counterpart of StorageWeightExceeded.
    /// </summary>
    [Description("Storage max volume exceeded.")]
    StorageVolumeExceeded,

    /// <summary>
    /// Last member. Append new codes after it so the implicit values of existing codes stay the
    /// same.
    /// </summary>
    [Description("Document was cancelled")]
    DocumentWasCancelled
}
