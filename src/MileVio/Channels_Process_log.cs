/*
 * Holds one process-log row as public fields; CSFileJobProcessor's insert fills RECORD_DATE,
 * PROC_START_TIME and CPD_CODE, and its update reads the counts, status and key.
 */
namespace MileVio
{
    public class Channels_Process_log
    {
        public int CPD_CODE;
        public string RECORD_DATE;
        public string FILE_ID;
        public int CHANNEL;
        public int FILE_NUMBER;
        public string PROC_START_TIME;
        public string PROC_END_TIME;
        public string FILE_DATE;
        public int RECORDS_LOADED;
        public int RECORDS_REJECTED;
        public int TOTAL_RECORDS;
        public string PROCESSING_STATUS;
    }
}
