/*
 * Rebuilds the full-text index from every record the data access module returns and exposes
 * progress for polling. Init loads the rows into a table, works out how many rows make one
 * progress step so that progress spans at most 100 steps, and passes the index folder to
 * DeleteDir. Create then feeds each row's twelve columns in order to Index.IndexString, reopens
 * the writer every 300 documents and merges everything into one segment at the end. Init must run
 * first: without it RecCount stays 0 and Create only sets the end flag.
 */
using System.Data;
using EvnoRel.Utility;
namespace EvnoRel.Indexer
{
    /// <summary>
    /// 索引的创建基础实现。
    /// </summary>
    public class ConcreteIndex
    {
        private DataTable _tempTable;
        private int _recCount;
        /// <summary>
        /// The progress fields are volatile, so a thread reading the getters while Create runs sees
        /// the latest values.
        /// </summary>
        private volatile int _currentProcIndex;
        /// <summary>
        /// These are the rows per progress step and the number of steps; both stay 0 until Init
        /// runs.
        /// </summary>
        private int _perBatchRecCount;
        private int _batchCount;
        private volatile int _currentBatchIndex;
        private volatile bool _processEndFlag;

        /// <summary>
        /// 构造。
        /// </summary>
        public ConcreteIndex()
        {
            _tempTable = null;
            _recCount = 0;
            _currentProcIndex = 0;
            _perBatchRecCount = 0;
            _batchCount = 0;
            _currentBatchIndex = 0;
            _processEndFlag = false;
        }

        /// <summary>
        /// 信息记录总数。
        /// </summary>
        public int RecCount { get { return _recCount; } }
        /// <summary>
        /// 当前处理索引。
        /// </summary>
        public int CurrentProcIndex { get { return _currentProcIndex; } }
        /// <summary>
        /// 建立索引批次数量。
        /// </summary>
        public int BatchCount { get { return _batchCount; } }
        /// <summary>
        /// 当前索引建立批次索引。
        /// </summary>
        public int CurrentBatchIndex { get { return _currentBatchIndex; } }
        /// <summary>
        /// 索引是否处理完毕标志。
        /// </summary>
        public bool ProcessEndFlag { get { return _processEndFlag; } }

        /// <summary>
        /// 初始化。
        /// </summary>
        public void Init()
        {
            _tempTable = ApplicationDataModule.Instance.DataAccessModule.GetAllInfo();
            _recCount = _tempTable.Rows.Count;
            // For example, 250 rows give ceil(250 / 100.0) = 3 rows per step and 100 steps, while
            // 40 rows give 1 row per step and 40 steps.
            if (_recCount < 100)
            {
                _perBatchRecCount = 1;
                _batchCount = _recCount;
            }
            else
            {
                _perBatchRecCount = (int)System.Math.Ceiling((float)_recCount / 100);
                _batchCount = 100;
            }

            DirectoryProcess dp = new DirectoryProcess();
            dp.DeleteDir(Index.IndexDir);
        }
        /// <summary>
        /// 创建全文索引。
        /// </summary>
        public void Create()
        {
            if (RecCount == 0)
            {
                _processEndFlag = true;
                return;
            }
            Index.CreateIndex();
            // Merge settings only reach an open writer, so they are set after each CreateIndex.
            // MinMergeDocs is the writer's buffered-document limit.
            Index.MaxMergeFactor = 301;
            Index.MinMergeDocs = 301; //maxBufferedDocs
            for (int i = 0; i < RecCount; i++)
            {
                // The column order here must match the positions IndexString reads, 0 to 11.
                string infoId = _tempTable.Rows[i]["InfoId"].ToString();
                string infoTitle = _tempTable.Rows[i]["InfoTitle"].ToString();
                string content = _tempTable.Rows[i]["Content"].ToString();
                string contentAbstract = _tempTable.Rows[i]["ContentAbstract"].ToString();
                string infoAuthor = _tempTable.Rows[i]["InfoAuthor"].ToString();
                string infoRemark = _tempTable.Rows[i]["InfoRemark"].ToString();
                string infoRemarkAbstract = _tempTable.Rows[i]["InfoRemarkAbstract"].ToString();
                string embodyTime = _tempTable.Rows[i]["EmbodyTime"].ToString();
                string infoType = _tempTable.Rows[i]["InfoType"].ToString();
                string infoTypeDesc = _tempTable.Rows[i]["InfoTypeDesc"].ToString();
                string authorAge = _tempTable.Rows[i]["AuthorAge"].ToString();
                string infoStatus = _tempTable.Rows[i]["InfoStatus"].ToString();
                Index.IndexString(infoId, infoTitle, content, contentAbstract, infoAuthor, infoRemark, infoRemarkAbstract
                    , embodyTime, infoType, infoTypeDesc, authorAge, infoStatus);
                _currentProcIndex++;
                // Every 300 documents the writer is disposed, which commits its work, and then
                // reopened. The index now exists in the folder, so CreateIndex opens it in append
                // mode.
                if (_currentProcIndex % 300 == 0)
                {
                    Index.CloseWithoutOptimize();
                    Index.CreateIndex();
                    Index.MaxMergeFactor = 301;
                    Index.MinMergeDocs = 301; //maxBufferedDocs
                }
                // With 250 rows and 3 rows per step, the last row gives 250 / 3 = 83, which falls
                // short of 100 steps.
                _currentBatchIndex = _currentProcIndex / _perBatchRecCount;
            }
            _currentBatchIndex = _batchCount; //确保在for循环不能完全整除时索引生成进度能达到100%
            // Close merges all segments into one before disposing the writer, and the end flag is
            // set only after that.
            Index.Close();
            _processEndFlag = true;
        }
    }
}
