/*
 * Declares the data contract for items that are placed by a subtree kind, three level ids and a
 * sort index, along with the enums for transaction types, transaction statuses and subtree kinds.
 */
namespace LeftNavigationPane.AlertsAndNotifications.Model
{
     /// <summary>
     /// There is no access modifier, so the interface is internal and only this assembly can
     /// implement or consume it.
     /// </summary>
     interface INodeData
    {
        /// <summary>
        /// Returns one of the three TransactionStateType values, which picks the top-level subtree
        /// the item belongs to.
        /// </summary>
        TransactionStateType GetNodeSubTreeType();
        string GetStateLevelId();
        string GetTypeLevelId();
        string GetLeafLevelId();
        /// <summary>
        /// The sort index is a double, so items can be ordered with fractional positions between
        /// whole numbers.
        /// </summary>
        double GetSortingIndex();

    }

    /// <summary>
    /// No member has an explicit value, so values run from 0 in declaration order and are stored as
    /// short: NOTSET is 0 and ALL is 1. Inserting or reordering a member shifts the number of every
    /// member after it, which changes the result of any cast to or from short.
    /// </summary>
    public enum QBTransactionTYPE : short
    {
        NOTSET,
        ALL,
        APCREDITCARDREFUND,
        ARREFUNDCREDITCARD,
        BILL,
        BILLPAYMENTCHECK,
        BILLPAYMENTCREDITCARD,
        BUILDASSEMBLY,
        CHECK,
        CREDITCARDCHARGE,
        CREDITMEMO,
        DEPOSIT,
        ESTIMATE,
        GENERALJOURNAL,
        INVENTORYADJUSTMENT,
        INVENTORYTRANSFER,
        INVOICE,
        ITEMRECEIPT,
        LIABILITYADJUSTMENT,
        LIABILITYCHECK,
        PAYCHECK,
        PURCHASEORDER,
        RECEIVEPAYMENT,
        SALESORDER,
        SALESRECEIPT,
        SALESTAXPAYMENTCHECK,
        STATEMENTCHARGE,
        TIMESHEET,
        TODO,
        TRANSFER,
        VEHICLEMILEAGE,
        YTDADJUSTMENT,
        VENDORCREDIT,
        APCREDITCARDREFUNDSENTEREDSUMMARY,
        ARREFUNDCREDITCARDSENTEREDSUMMARY,
        BILLSENTEREDSUMMARY,
        BILLPAYMENTSENTEREDSUMMARY,
        BUILDASSEMBLYSENTEREDSUMMARY,
        CHECKSENTEREDSUMMARY,
        CREDITCARDCHARGESENTEREDSUMMARY,
        CREDITMEMOSENTEREDSUMMARY,
        DEPOSITSENTEREDSUMMARY,
        ESTIMATESENTEREDSUMMARY,
        GENERALJOURNALSENTEREDSUMMARY,
        INVENTORYADJUSTMENTSENTEREDSUMMARY,
        INVENTORYTRANSFERSENTEREDSUMMARY,
        INVOICESENTEREDSUMMARY,
        ITEMRECEIPTSENTEREDSUMMARY,
        LIABILITYADJUSTMENTSENTEREDSUMMARY,
        LIABILITYCHECKSENTEREDSUMMARY,
        PAYCHECKSENTEREDSUMMARY,
        PURCHASEORDERSENTEREDSUMMARY,
        RECEIVEPAYMENTSENTEREDSUMMARY,
        SALESORDERSENTEREDSUMMARY,
        SALESRECEIPTSENTEREDSUMMARY,
        SALESTAXPAYMENTCHECKSENTEREDSUMMARY,
        STATEMENTCHARGESENTEREDSUMMARY,
        TIMESHEETEREDSUMMARY,
        TRANSFERSENTEREDSUMMARY,
        VEHICLEMILEAGEENTEREDSUMMARY,
        YTDADJUSTMENTSENTEREDSUMMARY,
        VENDORCREDITSENTEREDSUMMARY,
        BILLSDUESUMMARY,
        INVOICESDUESUMMARY,
        STATEMENTCHARGESDUESUMMARY,
        SALESORDERDUESUMMARY,
        TODOSUMMARY,
        TRANSACTIONSDUE,
        TRANSACTIONSENTERED
    };

    /// <summary>
    /// OPEN is 0 and RECEIVEDINFULL is 6, counting in declaration order with short storage.
    /// </summary>
    public enum TxnStatus : short
    {
        OPEN,
        CLOSED,
        INACTIVE,
        PENDING,
        INVOICEDFULL,
        PAID,
        RECEIVEDINFULL
    }

    public enum TransactionStateType
    {
        DueTransactions,
        ToDo,
        Alerts
    };
}
