/*
 * Holds the SQL text behind the alert and notification counts. Each public static string is a
 * parenthesized COUNT(*) subquery, or a sum of several. Each subquery joins a line-item table to
 * its header table on transaction_id, and in most fields also to abmc_account_user on account_id.
 * Some templates hold a quoted '{0}' placeholder that sets an upper bound on a date column, and it
 * has to be replaced (for example with string.Format) before the text is valid SQL. The fields
 * share no state and need no call order.
 */
using System.Linq;

namespace LeftNavigationPane.AlertsAndNotifications.DataAccess
{
    /// <summary>
    /// Has default (internal) access and holds only static string fields, so it is used without
    /// making an instance. Each value is a scalar expression rather than a complete statement: a
    /// parenthesized subquery, or several added with +. It gives one number only when placed where
    /// SQL expects a value, such as after a SELECT keyword.
    /// </summary>
    class SQLqueries
    {

        /// <summary>
        /// Counts bill line items that are not no-post, not paid, not memorized and have
        /// transaction_view_type 9. The line's account_id must match an abmc_account_user row of
        /// type 5, and due_date must be at or before the value put in '{0}'. The comparison is
        /// &lt;=, so a line due exactly on the substituted value is counted. Because of the
        /// implicit comma joins, a line with no matching header or account_user row drops out.
        /// COUNT(*) counts joined rows, so a bill with three qualifying lines adds 3, not 1, when
        /// each transaction_id and account_id matches one row.
        /// </summary>
        public static string BillsToPayQuery = @"(SELECT count (*)  FROM abmc_bill_lineitem, abmc_bill_header, abmc_account_user
                                                WHERE (((abmc_bill_lineitem.is_no_post_bool  = 0) AND (abmc_bill_lineitem.is_paid_bool  = 0)) AND (abmc_account_user.type  IN (5)))  AND (abmc_bill_header.transaction_id = 
                                                abmc_bill_lineitem.transaction_id) AND abmc_bill_lineitem.account_id = abmc_account_user.account_id AND (abmc_bill_lineitem.is_memorized_transaction_bool = '0') AND 
                                                (abmc_bill_lineitem.transaction_view_type = 9)AND abmc_bill_lineitem.due_date <= '{0}')";

        /// <summary>
        /// Has the same shape as BillsToPayQuery but over the invoice tables, with account type 1
        /// and no transaction_view_type test. It counts unpaid, posted, non-memorized invoice lines
        /// whose due_date is at or before '{0}'. The placeholder sits inside SQL single quotes, so
        /// the substituted text reaches the database as a string literal compared with due_date.
        /// The template has no other braces, so composite formatting changes only that spot.
        /// Example: two invoices with two open lines each, both due on or before the bound, give 4.
        /// </summary>
        public static string InvoicesDueQuery = @"(SELECT count(*) FROM abmc_invoice_lineitem, abmc_invoice_header, abmc_account_user
                                                 WHERE (((abmc_invoice_lineitem.is_no_post_bool  = 0) AND (abmc_invoice_lineitem.is_paid_bool  = 0)) AND (abmc_account_user.type  IN (1)))  AND 
                                                 (abmc_invoice_header.transaction_id = abmc_invoice_lineitem.transaction_id) AND abmc_invoice_lineitem.account_id = abmc_account_user.account_id AND 
                                                 (abmc_invoice_lineitem.is_memorized_transaction_bool = '0')AND abmc_invoice_lineitem.due_date <= '{0}')";
        
        /// <summary>
        /// Adds 19 COUNT(*) subqueries, one per transaction line table from abmc_bill_ccard through
        /// es_paycheck. The result is the number of joined line rows, across all those tables, that
        /// sit on an account listed in abmc_account_internal with special_type '5'. The usual
        /// branch also requires is_no_post_bool = 0, cleared_type other than '2',
        /// is_memorized_transaction_bool '0', and an abmc_account_user type among 0, 6, 2, 3, 4, 7,
        /// 8 or 9. The es_ branches at the end do not all repeat every one of these tests, so a
        /// change to the shared filter has to be checked branch by branch. A line whose
        /// cleared_type is NULL fails the != '2' test under SQL null rules and is not counted. The
        /// string has no placeholder and no braces, so it can run as written. Example: 2 matching
        /// deposit lines plus 3 matching received-payment lines, and none elsewhere, give 5.
        /// </summary>
        public static string UndepositedFundsQuery = @"(SELECT Count(*) FROM abmc_bill_ccard_lineitem, abmc_bill_ccard_header, abmc_account_user
                                                       WHERE ((((abmc_bill_ccard_lineitem.is_no_post_bool  = 0) AND (abmc_bill_ccard_lineitem.cleared_type  != '2')) AND (abmc_bill_ccard_lineitem.account_id  IN (select account_id from abmc_account_internal where special_type = '5'))) AND 
                                                       (abmc_account_user.type  IN (0, 6, 2, 3, 4, 7, 8, 9)))  AND (abmc_bill_ccard_header.transaction_id = abmc_bill_ccard_lineitem.transaction_id) AND 
                                                        abmc_bill_ccard_lineitem.account_id = abmc_account_user.account_id AND (abmc_bill_ccard_lineitem.is_memorized_transaction_bool = '0'))
                                                        + 
                                                       (SELECT Count(*) FROM abmc_bill_check_lineitem, abmc_bill_check_header, abmc_account_user
                                                        WHERE ((((abmc_bill_check_lineitem.is_no_post_bool  = 0) AND (abmc_bill_check_lineitem.cleared_type  != '2')) AND (abmc_bill_check_lineitem.account_id  IN (select account_id from abmc_account_internal where special_type = '5'))) AND 
                                                        (abmc_account_user.type  IN (0, 6, 2, 3, 4, 7, 8, 9)))  AND (abmc_bill_check_header.transaction_id = abmc_bill_check_lineitem.transaction_id) AND 
                                                        abmc_bill_check_lineitem.account_id = abmc_account_user.account_id AND (abmc_bill_check_lineitem.is_memorized_transaction_bool = '0'))
                                                        +
                                                        (SELECT Count(*) FROM abmc_bill_lineitem, abmc_bill_header, abmc_account_user
                                                        WHERE ((((abmc_bill_lineitem.is_no_post_bool  = 0) AND (abmc_bill_lineitem.cleared_type  != '2')) AND (abmc_bill_lineitem.account_id  IN (select account_id from abmc_account_internal where special_type = '5'))) AND (abmc_account_user.type  
                                                        IN (0, 6, 2, 3, 4, 7, 8, 9)))  AND (abmc_bill_header.transaction_id = abmc_bill_lineitem.transaction_id) AND abmc_bill_lineitem.account_id = abmc_account_user.account_id AND 
                                                        (abmc_bill_lineitem.is_memorized_transaction_bool = '0'))
                                                        +
                                                        (SELECT Count(*) FROM abmc_check_lineitem, abmc_check_header, abmc_account_user
                                                        WHERE ((((abmc_check_lineitem.is_no_post_bool  = 0) AND (abmc_check_lineitem.cleared_type  != '2')) AND (abmc_check_lineitem.account_id  IN (select account_id from abmc_account_internal where special_type = '5'))) AND 
                                                        (abmc_account_user.type  IN (0, 6, 2, 3, 4, 7, 8, 9)))  AND (abmc_check_header.transaction_id = abmc_check_lineitem.transaction_id) AND abmc_check_lineitem.account_id = 
                                                        abmc_account_user.account_id AND (abmc_check_lineitem.is_memorized_transaction_bool = '0'))
                                                        +
                                                        (SELECT Count(*) FROM abmc_credit_cardcharge_lineitem, abmc_credit_cardcharge_header, abmc_account_user
                                                        WHERE ((((abmc_credit_cardcharge_lineitem.is_no_post_bool  = 0) AND (abmc_credit_cardcharge_lineitem.cleared_type  != '2')) AND (abmc_credit_cardcharge_lineitem.account_id  
                                                        IN (select account_id from abmc_account_internal where special_type = '5'))) AND (abmc_account_user.type  IN (0, 6, 2, 3, 4, 7, 8, 9)))  AND (abmc_credit_cardcharge_header.transaction_id = abmc_credit_cardcharge_lineitem.transaction_id) AND 
                                                        abmc_credit_cardcharge_lineitem.account_id = abmc_account_user.account_id AND (abmc_credit_cardcharge_lineitem.is_memorized_transaction_bool = '0'))
                                                        +
                                                        (SELECT Count(*) FROM abmc_credit_memo_lineitem, abmc_credit_memo_header, abmc_account_user
                                                         WHERE ((((abmc_credit_memo_lineitem.is_no_post_bool  = 0) AND (abmc_credit_memo_lineitem.cleared_type  != '2')) AND (abmc_credit_memo_lineitem.account_id  IN (select account_id from abmc_account_internal where special_type = '5'))) AND 
                                                        (abmc_account_user.type  IN (0, 6, 2, 3, 4, 7, 8, 9)))  AND (abmc_credit_memo_header.transaction_id = abmc_credit_memo_lineitem.transaction_id) AND 
                                                        abmc_credit_memo_lineitem.account_id = abmc_account_user.account_id AND (abmc_credit_memo_lineitem.is_memorized_transaction_bool = '0'))
                                                        +
                                                        (SELECT Count(*)
                                                         FROM abmc_customer_refund_lineitem, abmc_customer_refund_header, abmc_account_user
                                                         WHERE ((((abmc_customer_refund_lineitem.is_no_post_bool  = 0) AND (abmc_customer_refund_lineitem.cleared_type  != '2')) AND (abmc_customer_refund_lineitem.account_id  IN 
                                                        (select account_id from abmc_account_internal where special_type = '5'))) AND (abmc_account_user.type  IN (0, 6, 2, 3, 4, 7, 8, 9)))  AND (abmc_customer_refund_header.transaction_id = abmc_customer_refund_lineitem.transaction_id) AND 
                                                        abmc_customer_refund_lineitem.account_id = abmc_account_user.account_id AND (abmc_customer_refund_lineitem.is_memorized_transaction_bool = '0'))
                                                        +
                                                        (SELECT Count(*)
                                                         FROM abmc_deposit_lineitem, abmc_deposit_header, abmc_account_user
                                                         WHERE ((((abmc_deposit_lineitem.is_no_post_bool  = 0) AND (abmc_deposit_lineitem.cleared_type  != '2')) AND (abmc_deposit_lineitem.account_id  IN (select account_id from abmc_account_internal where special_type = '5'))) AND 
                                                        (abmc_account_user.type  IN (0, 6, 2, 3, 4, 7, 8, 9)))  AND (abmc_deposit_header.transaction_id = abmc_deposit_lineitem.transaction_id) AND abmc_deposit_lineitem.account_id = 
                                                        abmc_account_user.account_id AND (abmc_deposit_lineitem.is_memorized_transaction_bool = '0'))
                                                         +
                                                        (SELECT Count(*)
                                                         FROM abmc_general_journal_lineitem, abmc_general_journal_header, abmc_account_user
                                                         WHERE ((((abmc_general_journal_lineitem.is_no_post_bool  = 0) AND (abmc_general_journal_lineitem.cleared_type  != '2')) AND (abmc_general_journal_lineitem.account_id  IN 
                                                        (select account_id from abmc_account_internal where special_type = '5'))) AND (abmc_account_user.type  IN (0, 6, 2, 3, 4, 7, 8, 9)))  AND (abmc_general_journal_header.transaction_id = abmc_general_journal_lineitem.transaction_id) AND 
                                                        abmc_general_journal_lineitem.account_id = abmc_account_user.account_id AND (abmc_general_journal_lineitem.is_memorized_transaction_bool = '0'))
                                                         +
                                                        (SELECT Count(*)
                                                         FROM abmc_inventory_adjust_lineitem, abmc_inventory_adjust_header, abmc_account_user
                                                         WHERE ((((abmc_inventory_adjust_lineitem.is_no_post_bool  = 0) AND (abmc_inventory_adjust_lineitem.cleared_type  != '2')) AND (abmc_inventory_adjust_lineitem.account_id  IN 
                                                        (select account_id from abmc_account_internal where special_type = '5'))) AND (abmc_account_user.type  IN (0, 6, 2, 3, 4, 7, 8, 9)))  AND (abmc_inventory_adjust_header.transaction_id = abmc_inventory_adjust_lineitem.transaction_id) AND 
                                                        abmc_inventory_adjust_lineitem.account_id = abmc_account_user.account_id AND (abmc_inventory_adjust_lineitem.is_memorized_transaction_bool = '0'))
                                                         +
                                                        (SELECT Count(*)
                                                         FROM abmc_invoice_lineitem, abmc_invoice_header, abmc_account_user
                                                         WHERE ((((abmc_invoice_lineitem.is_no_post_bool  = 0) AND (abmc_invoice_lineitem.cleared_type  != '2')) AND (abmc_invoice_lineitem.account_id  IN (select account_id from abmc_account_internal where special_type = '5'))) AND 
                                                        (abmc_account_user.type  IN (0, 6, 2, 3, 4, 7, 8, 9)))  AND (abmc_invoice_header.transaction_id = abmc_invoice_lineitem.transaction_id) AND abmc_invoice_lineitem.account_id = 
                                                        abmc_account_user.account_id AND (abmc_invoice_lineitem.is_memorized_transaction_bool = '0'))
                                                         +
                                                        (SELECT Count(*)
                                                         FROM abmc_item_assembly_lineitem, abmc_item_assembly_header, abmc_account_user
                                                         WHERE ((((abmc_item_assembly_lineitem.is_no_post_bool  = 0) AND (abmc_item_assembly_lineitem.cleared_type  != '2')) AND (abmc_item_assembly_lineitem.account_id  IN (select account_id from abmc_account_internal where special_type = '5'))) 
                                                        AND (abmc_account_user.type  IN (0, 6, 2, 3, 4, 7, 8, 9)))  AND (abmc_item_assembly_header.transaction_id = abmc_item_assembly_lineitem.transaction_id) AND 
                                                        abmc_item_assembly_lineitem.account_id = abmc_account_user.account_id AND (abmc_item_assembly_lineitem.is_memorized_transaction_bool = '0'))
                                                         + 
                                                        (SELECT Count(*)
                                                         FROM abmc_received_payment_lineitem, abmc_received_payment_header, abmc_account_user
                                                         WHERE ((((abmc_received_payment_lineitem.is_no_post_bool  = 0) AND (abmc_received_payment_lineitem.cleared_type  != '2')) AND (abmc_received_payment_lineitem.account_id  IN 
                                                        (select account_id from abmc_account_internal where special_type = '5'))) AND (abmc_account_user.type  IN (0, 6, 2, 3, 4, 7, 8, 9)))  AND (abmc_received_payment_header.transaction_id = abmc_received_payment_lineitem.transaction_id) AND 
                                                        abmc_received_payment_lineitem.account_id = abmc_account_user.account_id AND (abmc_received_payment_lineitem.is_memorized_transaction_bool = '0'))
                                                         +
                                                        (SELECT Count(*)
                                                         FROM abmc_sales_receipt_lineitem, abmc_sales_receipt_header, abmc_account_user
                                                         WHERE ((((abmc_sales_receipt_lineitem.is_no_post_bool  = 0) AND (abmc_sales_receipt_lineitem.cleared_type  != '2')) AND (abmc_sales_receipt_lineitem.account_id  IN (select account_id from abmc_account_internal where special_type = '5'))) 
                                                        AND (abmc_account_user.type  IN (0, 6, 2, 3, 4, 7, 8, 9)))  AND (abmc_sales_receipt_header.transaction_id = abmc_sales_receipt_lineitem.transaction_id) AND 
                                                        abmc_sales_receipt_lineitem.account_id = abmc_account_user.account_id AND (abmc_sales_receipt_lineitem.is_memorized_transaction_bool = '0'))
                                                         +
                                                        (SELECT Count(*)
                                                         FROM abmc_statement_charge_lineitem, abmc_statement_charge_header, abmc_account_user
                                                         WHERE ((((abmc_statement_charge_lineitem.is_no_post_bool  = 0) AND (abmc_statement_charge_lineitem.cleared_type  != '2')) AND (abmc_statement_charge_lineitem.account_id  IN 
                                                        (select account_id from abmc_account_internal where special_type = '5'))) AND (abmc_account_user.type  IN (0, 6, 2, 3, 4, 7, 8, 9)))  AND (abmc_statement_charge_header.transaction_id = abmc_statement_charge_lineitem.transaction_id) AND 
                                                        abmc_statement_charge_lineitem.account_id = abmc_account_user.account_id AND (abmc_statement_charge_lineitem.is_memorized_transaction_bool = '0'))
                                                         +
                                                        (SELECT Count(*)
                                                         FROM abmc_transfer_lineitem, abmc_transfer_header, abmc_account_user
                                                         WHERE ((((abmc_transfer_lineitem.is_no_post_bool  = 0) AND (abmc_transfer_lineitem.cleared_type  != '2')) AND (abmc_transfer_lineitem.account_id  IN (select account_id from abmc_account_internal where special_type = '5'))) AND 
                                                        (abmc_account_user.type  IN (0, 6, 2, 3, 4, 7, 8, 9)))  AND (abmc_transfer_header.transaction_id = abmc_transfer_lineitem.transaction_id) AND 
                                                        abmc_transfer_lineitem.account_id = abmc_account_user.account_id AND (abmc_transfer_lineitem.is_memorized_transaction_bool = '0'))
                                                         +
                                                        (SELECT Count(*)FROM es_liability_adjust_lineitem, es_liability_adjust_header, abmc_account_user
                                                         WHERE ((((es_liability_adjust_lineitem.is_no_post_bool  = 0) AND (es_liability_adjust_lineitem.cleared_type  != '2')) AND (es_liability_adjust_lineitem.account_id  IN (select account_id from abmc_account_internal where special_type = '5'))) 
                                                        AND (abmc_account_user.type  IN (0, 6, 2, 3, 4, 7, 8, 9)))  AND (es_liability_adjust_header.transaction_id = es_liability_adjust_lineitem.transaction_id) AND 
                                                        es_liability_adjust_lineitem.account_id = abmc_account_user.account_id)
                                                         +
                                                        (SELECT Count(*)
                                                         FROM es_liability_payment_lineitem, es_liability_payment_header, abmc_account_user
                                                         WHERE ((((0 = 0) AND (es_liability_payment_lineitem.cleared_type  != '2')) AND (es_liability_payment_lineitem.account_id  IN (select account_id from abmc_account_internal where special_type = '5'))) AND (abmc_account_user.type  IN (0, 6, 2, 
                                                        3, 4, 7, 8, 9)))  AND (es_liability_payment_header.transaction_id = es_liability_payment_lineitem.transaction_id) AND es_liability_payment_lineitem.account_id = 
                                                        abmc_account_user.account_id AND (es_liability_payment_lineitem.is_memorized_transaction_bool = '0'))
                                                         +
                                                        (SELECT Count(*)
                                                         FROM es_paycheck_lineitem, es_paycheck_header, abmc_account_user
                                                         WHERE ((((es_paycheck_lineitem.is_no_post_bool  = 0) AND (es_paycheck_lineitem.cleared_type  != '2')) AND (es_paycheck_lineitem.account_id  IN (select account_id from abmc_account_internal where special_type = '5'))) AND 
                                                        (abmc_account_user.type  IN (0, 6, 2, 3, 4, 7, 8, 9)))  AND (es_paycheck_header.transaction_id = es_paycheck_lineitem.transaction_id) AND es_paycheck_lineitem.account_id = 
                                                        abmc_account_user.account_id AND (es_paycheck_lineitem.is_no_post_bool = 0))";


 /// <summary>
 /// Adds three subqueries: bill checks, plain checks and liability payments. Each counts line rows
 /// whose header is flagged to be printed, whose line is the source line, whose transaction_date is
 /// at or before '{0}', and whose account_user type is 0. '{0}' appears three times, and composite
 /// formatting puts the same value in every occurrence, so all branches share one date bound. The
 /// liability-payment branch has 0 = 0, which is always true, in place of the no-post test. It also
 /// keeps only transaction_view_type 21 or 30. Example: one printable check and one printable bill
 /// check dated on or before the bound give 2.
 /// </summary>
 public static string ChecksToPrint = @"(SELECT Count(*)
                                             FROM abmc_bill_check_lineitem, abmc_bill_check_header, abmc_account_user
                                             WHERE (((((abmc_bill_check_header.is_to_be_printed_bool  = 1) AND (abmc_bill_check_lineitem.is_source_bool  = 1)) AND (abmc_bill_check_lineitem.is_no_post_bool  = 0)) AND 
                                            (abmc_bill_check_lineitem.transaction_date  <= '{0}')) AND (abmc_account_user.type  IN (0)))  AND (abmc_bill_check_header.transaction_id = 
                                            abmc_bill_check_lineitem.transaction_id) AND abmc_bill_check_lineitem.account_id = abmc_account_user.account_id AND (abmc_bill_check_lineitem.is_memorized_transaction_bool = 
                                            '0'))
                                            +
                                            (SELECT Count(*)
                                             FROM abmc_check_lineitem, abmc_check_header, abmc_account_user
                                             WHERE (((((abmc_check_header.is_to_be_printed_bool  = 1) AND (abmc_check_lineitem.is_source_bool  = 1)) AND (abmc_check_lineitem.is_no_post_bool  = 0)) AND 
                                            (abmc_check_lineitem.transaction_date  <= '{0}')) AND (abmc_account_user.type  IN (0)))  AND (abmc_check_header.transaction_id = abmc_check_lineitem.transaction_id) 
                                            AND abmc_check_lineitem.account_id = abmc_account_user.account_id AND (abmc_check_lineitem.is_memorized_transaction_bool = '0'))
                                            +
                                            (SELECT Count(*)
                                            FROM es_liability_payment_lineitem, es_liability_payment_header, abmc_account_user
                                             WHERE (((((es_liability_payment_header.is_to_be_printed_bool  = 1) AND (es_liability_payment_lineitem.is_source_bool  = 1)) AND (0 = 0)) AND 
                                            (es_liability_payment_lineitem.transaction_date  <= '{0}')) AND (abmc_account_user.type  IN (0)))  AND (es_liability_payment_header.transaction_id = 
                                            es_liability_payment_lineitem.transaction_id) AND es_liability_payment_lineitem.account_id = abmc_account_user.account_id AND 
                                            (es_liability_payment_lineitem.is_memorized_transaction_bool = '0') AND (es_liability_payment_lineitem.transaction_view_type = 21 OR 
                                            es_liability_payment_lineitem.transaction_view_type = 30))";


        /// <summary>
        /// A single subquery over the paycheck tables. It counts source lines that are flagged to
        /// be printed, not no-post, dated on or before '{0}', and on an account_user of type 0. The
        /// is_no_post_bool = 0 test appears twice, and the second copy does not change the result.
        /// Unlike most sibling queries it has no is_memorized_transaction_bool condition, so
        /// memorized paycheck rows are counted if they pass the other tests. Example: three
        /// qualifying lines on one flagged paycheck give 3.
        /// </summary>
        public static string PaychecksToPrint = @"(SELECT count(*)
                                                    FROM es_paycheck_lineitem, es_paycheck_header, abmc_account_user
                                                    WHERE (((((es_paycheck_header.is_to_be_printed_bool  = 1) AND (es_paycheck_lineitem.is_source_bool  = 1)) AND (es_paycheck_lineitem.is_no_post_bool  = 0)) AND 
                                                   (es_paycheck_lineitem.transaction_date  <= '{0}')) AND (abmc_account_user.type  IN (0)))  AND (es_paycheck_header.transaction_id = es_paycheck_lineitem.transaction_id) 
                                                   AND es_paycheck_lineitem.account_id = abmc_account_user.account_id AND (es_paycheck_lineitem.is_no_post_bool = 0))";

        /// <summary>
        /// Adds ten subqueries over account_user type 1, each keeping printable source lines that
        /// are not no-post and are dated on or before '{0}'. Five branches, for credit card
        /// charges, customer refunds, deposits, general journal and received payments, start their
        /// filter with 0 = 1. That condition is never true, so each of those branches always adds
        /// 0. Only the check branch (limited to transaction_view_type 3), credit memo, invoice,
        /// statement charge and liability payment branches can raise the total. The
        /// liability-payment branch again uses 0 = 0 in place of the no-post test and keeps view
        /// types 21 and 30. Example: 2 qualifying invoice lines plus 1 credit memo line give 3.
        /// </summary>
        public static string InvoicesToPrint = @"(SELECT count(*) FROM abmc_check_lineitem, abmc_check_header, abmc_account_user
                                                WHERE (((((abmc_check_header.is_to_be_printed_bool  = 1) AND (abmc_check_lineitem.is_source_bool  = 1)) AND (abmc_check_lineitem.is_no_post_bool  = 0)) AND 
                                                (abmc_check_lineitem.transaction_date  <= '{0}')) AND (abmc_account_user.type  IN (1)))  AND (abmc_check_header.transaction_id = abmc_check_lineitem.transaction_id) 
                                                AND abmc_check_lineitem.account_id = abmc_account_user.account_id AND (abmc_check_lineitem.is_memorized_transaction_bool = '0') AND (abmc_check_lineitem.transaction_view_type 
                                                = 3))
                                                +
                                                (SELECT count(*) FROM abmc_credit_cardcharge_lineitem, abmc_credit_cardcharge_header, abmc_account_user
                                                WHERE (((((0 = 1) AND (abmc_credit_cardcharge_lineitem.is_source_bool  = 1)) AND (abmc_credit_cardcharge_lineitem.is_no_post_bool  = 0)) AND 
                                                (abmc_credit_cardcharge_lineitem.transaction_date  <= '{0}')) AND (abmc_account_user.type  IN (1)))  AND (abmc_credit_cardcharge_header.transaction_id = 
                                                abmc_credit_cardcharge_lineitem.transaction_id) AND abmc_credit_cardcharge_lineitem.account_id = abmc_account_user.account_id AND 
                                                (abmc_credit_cardcharge_lineitem.is_memorized_transaction_bool = '0'))
                                                +
                                                (SELECT count(*) FROM abmc_credit_memo_lineitem, abmc_credit_memo_header, abmc_account_user
                                                WHERE (((((abmc_credit_memo_header.is_to_be_printed_bool  = 1) AND (abmc_credit_memo_lineitem.is_source_bool  = 1)) AND (abmc_credit_memo_lineitem.is_no_post_bool  = 0)) AND 
                                                (abmc_credit_memo_lineitem.transaction_date  <= '{0}')) AND (abmc_account_user.type  IN (1)))  AND (abmc_credit_memo_header.transaction_id = 
                                                abmc_credit_memo_lineitem.transaction_id) AND abmc_credit_memo_lineitem.account_id = abmc_account_user.account_id AND (abmc_credit_memo_lineitem.is_memorized_transaction_bool 
                                                = '0'))
                                                +
                                                (SELECT count(*) FROM abmc_customer_refund_lineitem, abmc_customer_refund_header, abmc_account_user
                                                WHERE (((((0 = 1) AND (abmc_customer_refund_lineitem.is_source_bool  = 1)) AND (abmc_customer_refund_lineitem.is_no_post_bool  = 0)) AND 
                                                (abmc_customer_refund_lineitem.transaction_date  <= '{0}')) AND (abmc_account_user.type  IN (1)))  AND (abmc_customer_refund_header.transaction_id = 
                                                abmc_customer_refund_lineitem.transaction_id) AND abmc_customer_refund_lineitem.account_id = abmc_account_user.account_id AND 
                                                (abmc_customer_refund_lineitem.is_memorized_transaction_bool = '0'))
                                                +
                                                (SELECT count(*) FROM abmc_deposit_lineitem, abmc_deposit_header, abmc_account_user
                                                WHERE (((((0 = 1) AND (abmc_deposit_lineitem.is_source_bool  = 1)) AND (abmc_deposit_lineitem.is_no_post_bool  = 0)) AND (abmc_deposit_lineitem.transaction_date  <= 
                                                '{0}')) AND (abmc_account_user.type  IN (1)))  AND (abmc_deposit_header.transaction_id = abmc_deposit_lineitem.transaction_id) AND abmc_deposit_lineitem.account_id = 
                                                abmc_account_user.account_id AND (abmc_deposit_lineitem.is_memorized_transaction_bool = '0'))
                                                +
                                                (SELECT count(*) FROM abmc_general_journal_lineitem, abmc_general_journal_header, abmc_account_user
                                                WHERE (((((0 = 1) AND (abmc_general_journal_lineitem.is_source_bool  = 1)) AND (abmc_general_journal_lineitem.is_no_post_bool  = 0)) AND 
                                                (abmc_general_journal_lineitem.transaction_date  <= '{0}')) AND (abmc_account_user.type  IN (1)))  AND (abmc_general_journal_header.transaction_id = 
                                                abmc_general_journal_lineitem.transaction_id) AND abmc_general_journal_lineitem.account_id = abmc_account_user.account_id AND 
                                                (abmc_general_journal_lineitem.is_memorized_transaction_bool = '0'))
                                                +
                                                (SELECT count(*) FROM abmc_invoice_lineitem, abmc_invoice_header, abmc_account_user
                                                WHERE (((((abmc_invoice_header.is_to_be_printed_bool  = 1) AND (abmc_invoice_lineitem.is_source_bool  = 1)) AND (abmc_invoice_lineitem.is_no_post_bool  = 0)) AND 
                                                (abmc_invoice_lineitem.transaction_date  <= '{0}')) AND (abmc_account_user.type  IN (1)))  AND (abmc_invoice_header.transaction_id = 
                                                abmc_invoice_lineitem.transaction_id) AND abmc_invoice_lineitem.account_id = abmc_account_user.account_id AND (abmc_invoice_lineitem.is_memorized_transaction_bool = '0'))
                                                +
                                                (SELECT count(*) FROM abmc_received_payment_lineitem, abmc_received_payment_header, abmc_account_user
                                                WHERE (((((0 = 1) AND (abmc_received_payment_lineitem.is_source_bool  = 1)) AND (abmc_received_payment_lineitem.is_no_post_bool  = 0)) AND 
                                                (abmc_received_payment_lineitem.transaction_date  <= '{0}')) AND (abmc_account_user.type  IN (1)))  AND (abmc_received_payment_header.transaction_id = 
                                                abmc_received_payment_lineitem.transaction_id) AND abmc_received_payment_lineitem.account_id = abmc_account_user.account_id AND 
                                                (abmc_received_payment_lineitem.is_memorized_transaction_bool = '0'))
                                                +
                                                (SELECT count(*) FROM abmc_statement_charge_lineitem, abmc_statement_charge_header, abmc_account_user
                                                WHERE (((((abmc_statement_charge_header.is_to_be_printed_bool  = 1) AND (abmc_statement_charge_lineitem.is_source_bool  = 1)) AND 
                                                (abmc_statement_charge_lineitem.is_no_post_bool  = 0)) AND (abmc_statement_charge_lineitem.transaction_date  <= '{0}')) AND (abmc_account_user.type  IN (1)))  AND 
                                                (abmc_statement_charge_header.transaction_id = abmc_statement_charge_lineitem.transaction_id) AND abmc_statement_charge_lineitem.account_id = abmc_account_user.account_id AND 
                                                (abmc_statement_charge_lineitem.is_memorized_transaction_bool = '0'))
                                                +
                                                (SELECT count(*) FROM es_liability_payment_lineitem, es_liability_payment_header, abmc_account_user
                                                WHERE (((((es_liability_payment_header.is_to_be_printed_bool  = 1) AND (es_liability_payment_lineitem.is_source_bool  = 1)) AND (0 = 0)) AND 
                                                (es_liability_payment_lineitem.transaction_date  <= '{0}')) AND (abmc_account_user.type  IN (1)))  AND (es_liability_payment_header.transaction_id = 
                                                es_liability_payment_lineitem.transaction_id) AND es_liability_payment_lineitem.account_id = abmc_account_user.account_id AND 
                                                (es_liability_payment_lineitem.is_memorized_transaction_bool = '0') AND (es_liability_payment_lineitem.transaction_view_type = 21 OR 
                                                es_liability_payment_lineitem.transaction_view_type = 30))";


        /// <summary>
        /// Counts sales receipt source lines flagged to be printed, not no-post and not memorized,
        /// whose account_user type is one of 13 listed codes. This query has no date bound and no
        /// '{0}' placeholder, so the text is complete as written. Formatting it gives it back
        /// unchanged because it holds no braces. Rows on accounts whose type is outside the list,
        /// or that have no abmc_account_user row at all, are left out by the join.
        /// </summary>
        public static string CashSalesToPrint = @"(SELECT count(*) FROM abmc_sales_receipt_lineitem, abmc_sales_receipt_header, abmc_account_user
                                                  WHERE ((((abmc_sales_receipt_header.is_to_be_printed_bool  = 1) AND (abmc_sales_receipt_lineitem.is_source_bool  = 1)) AND (abmc_sales_receipt_lineitem.is_no_post_bool  = 
                                                  0)) AND (abmc_account_user.type  IN (17, 3, 4, 0, 1, 2, 8, 5, 6, 7, 32, 35, 9)))  AND (abmc_sales_receipt_header.transaction_id = abmc_sales_receipt_lineitem.transaction_id) 
                                                  AND abmc_sales_receipt_lineitem.account_id = abmc_account_user.account_id AND (abmc_sales_receipt_lineitem.is_memorized_transaction_bool = '0'))";


         /// <summary>
         /// Counts printable source lines of sales orders on accounts of account_user type 15.
         /// Unlike the other to-print queries, this one requires is_no_post_bool = 1, so only lines
         /// stored with that flag set are counted. It has no date condition and no placeholder.
         /// Memorized orders are still excluded through is_memorized_transaction_bool '0'.
         /// </summary>
         public static string SalesOrderToPrint = @"(SELECT count(*) FROM abmc_sales_order_lineitem, abmc_sales_order_header, abmc_account_user
                                                    WHERE ((((abmc_sales_order_header.is_to_be_printed_bool  = 1) AND (abmc_sales_order_lineitem.is_source_bool  = 1)) AND (abmc_sales_order_lineitem.is_no_post_bool  = 1)) AND 
                                                    (abmc_account_user.type  IN (15)))  AND (abmc_sales_order_header.transaction_id = abmc_sales_order_lineitem.transaction_id) AND abmc_sales_order_lineitem.account_id = 
                                                    abmc_account_user.account_id AND (abmc_sales_order_lineitem.is_memorized_transaction_bool = '0'))";


         /// <summary>
         /// Counts printable, non-memorized purchase order source lines whose account_id appears in
         /// abmc_account_internal with special_type '10'. It joins only the line and header tables,
         /// with no abmc_account_user join. It has no no-post test and no date bound, so the count
         /// does not depend on a substituted value. A line whose account_id is NULL does not
         /// satisfy the IN test and is left out.
         /// </summary>
         public static string PurchaseOrderToPrint = @"(SELECT count (*) FROM abmc_purchase_order_lineitem, abmc_purchase_order_header
                                                       WHERE (((abmc_purchase_order_header.is_to_be_printed_bool  = 1) AND (abmc_purchase_order_lineitem.is_source_bool  = 1)) AND (abmc_purchase_order_lineitem.account_id  IN 
                                                       (select account_id from abmc_account_internal where special_type = '10')))  AND (abmc_purchase_order_header.transaction_id = abmc_purchase_order_lineitem.transaction_id) AND (abmc_purchase_order_lineitem.is_memorized_transaction_bool = '0'))";


         /// <summary>
         /// Counts received-payment source lines that are stored with is_no_post_bool = 1, are not
         /// memorized, and have a transaction_date at or before '{0}'. It joins only the
         /// received-payment line and header tables, so no account-type filter applies. Example:
         /// with the bound set to a given day, a qualifying line dated that same day is counted,
         /// and one dated the day after is not.
         /// </summary>
         public static string OpenAuthToCapture = @"(SELECT count(*) FROM abmc_received_payment_lineitem, abmc_received_payment_header
                                                     WHERE (((abmc_received_payment_lineitem.is_no_post_bool  = 1) AND (abmc_received_payment_lineitem.is_source_bool  = 1)) AND (abmc_received_payment_lineitem.transaction_date  
                                                    <= '{0}'))  AND (abmc_received_payment_header.transaction_id = abmc_received_payment_lineitem.transaction_id) AND 
                                                    (abmc_received_payment_lineitem.is_memorized_transaction_bool = '0'))";
    }
}
