-- The example procedure for ProcedureProcessExample, in the database that db/setup starts:
-- a daily report of the loaded AMEX transactions as a CLOB, answering p_res_code 0 or an error.
CREATE OR REPLACE PROCEDURE daily_amex_report(p_file_number numeric, p_title varchar,
    OUT p_res_code numeric, OUT p_res_msg varchar, OUT p_rows numeric, OUT p_report text)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT count(*), p_title || E'\n' || coalesce(string_agg(card_number || ' ' || tran_amount, E'\n' ORDER BY card_number), '')
      INTO p_rows, p_report FROM amex_tran WHERE file_number = p_file_number;
    IF p_rows = 0 THEN
        p_res_code := 1;
        p_res_msg := 'No transactions for file ' || p_file_number;
    ELSE
        p_res_code := 0;
        p_res_msg := 'done';
    END IF;
END $$;

DELETE FROM amex_tran WHERE file_number = 900001;
INSERT INTO amex_tran (file_number, card_number, tran_amount) VALUES (900001, '4111', 12.50), (900001, '5500', 3.00);
