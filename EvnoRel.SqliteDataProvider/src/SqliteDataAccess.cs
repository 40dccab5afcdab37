/*
 * Stores and queries a notes database in SQLite: a category tree in Info_Type, notes in Info,
 * keywords linked through Info_Key_Relate, per-day counters in Day_Total and an audit trail in
 * Sys_Log. Category codes form the tree by prefix: a root is one character and each child is its
 * parent's code plus two digits, so most subtree operations are LIKE prefix matches. Methods build
 * SQL text, mostly with named parameters, and hand it to the static SqliteHelper, several sending
 * two or more statements as one batch. Write operations then call AddLog to record what changed.
 * Paged searches instead go through FillDataSet, which opens its own connection and fills a
 * DataSet the caller supplies.
 */
using System;
using System.Collections.Generic;

using System.Text;
using EvnoRel.DataAccessInterface;
using System.Data;
using System.Data.SQLite;
using EvnoRel.Entity;
using EvnoRel.Utility;
using EvnoRel.NotifyDataProvider;


namespace EvnoRel.SqliteDataProvider
{
    /// <summary>
    /// Holds no fields: every method works only through its arguments, the static SqliteHelper and,
    /// for paging, the database path from ApplicationDataModule, so an instance carries no state
    /// between calls.
    /// </summary>
    public class SqliteDataAccess : IDataAccessible, ILoggable
    {
        #region   IDataAccessible 成员

        /// <summary>
        /// Not supported by this provider: reading it throws NotSupportedException, as do DelLog,
        /// Close, DelTotalInfo and ModTotalInfo.
        /// </summary>
        public bool IsClosed
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// 向数据库添加日志。
        /// </summary>
        /// <param name="oprUser">操作用户。</param>
        /// <param name="importance">日志重要性。</param>
        /// <param name="logTitle">日志标题。</param>
        /// <param name="logInfo">日志内容。</param>
        public bool AddLog(string oprUser, string importance, string logTitle, string logInfo)
        {
            // The timestamp comes from SQLite's local clock, not from the caller. The insert names
            // no columns, so the five values must match Sys_Log's column order.
            string sql = "Insert Into Sys_Log Values(datetime('now','localtime'), @OprUser, @Importance, @LogTitle, @LogInfo)";
            SqliteHelper.ExecuteNonQuery(sql,
                new SQLiteParameter("@OprUser", oprUser),
                new SQLiteParameter("@Importance", importance),
                new SQLiteParameter("@LogTitle", logTitle),
                new SQLiteParameter("@LogInfo", logInfo));
            return true;
        }

        public bool DelLog(string oprUser, string logDate)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 关闭与数据库的连接。
        /// </summary>
        public void Close()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 获取一个最新的资料类别码。
        /// </summary>
        /// <param name="parentType">父类别</param>
        public string GetNewInfoType(string parentType)
        {
            string type = null;
            string sql = null;
            // A null parent asks for a new root code; any other value asks for the next child code
            // under that parent.
            if (parentType == null)
            {
                // 获取最大Rank
                sql = "Select Max(InfoType) From Info_Type Where length(InfoType)=1 ";
                object o = SqliteHelper.ExecuteScalar(sql);
                // Either a null or a DBNull result means no root exists yet, so the first root
                // gets "A".
                if (null == o || System.DBNull.Value == o)
                {
                    type = "A";
                }
                else
                {
                    ASCIIEncoding ascii = new ASCIIEncoding();
                    // The next root is the character after the largest existing one: if the
                    // largest is "B", its ASCII byte 66 plus 1 gives 67, which is "C".
                    int tempc = ascii.GetBytes(o.ToString())[0] + 1;
                    byte[] tempbyte = new byte[1] { (byte)tempc };
                    type = ascii.GetString(tempbyte);
                }
            }
            else
            {
                // 获取最大Rank
                sql = "Select Max(InfoType) From Info_Type Where InfoType Like @ParentType || '__' ";
                // Like parent || '__' matches only direct children, which are exactly two
                // characters longer than the parent.
                object o = SqliteHelper.ExecuteScalar(sql, new SQLiteParameter("@ParentType", parentType));
                // With no child yet, the first child is the parent plus "01", e.g. "A01" under
                // "A".
                if (o == null) type = parentType + "01";
                else if (o.ToString() == "") type = parentType + "01";
                else
                {
                    string temp = o.ToString();
                    // Only the last two digits of the largest child are incremented and padded to
                    // two places: a largest child of "A0103" gives "03", then 4, then "A0104".
                    temp = temp.Substring(temp.Length - 2, 2);
                    type = parentType + (int.Parse(temp) + 1).ToString("d2");
                }
            }
            return type;
        }
        /// <summary>
        /// 添加一个资料类别。
        /// </summary>
        /// <param name="parentType">父类别，为null表示添加根类别。</param>
        /// <param name="typeDesc">新增类别描述。</param>
        /// <param name="isBaseType">是否为基本类型。</param>
        /// <param name="newType">返回新类别码。</param>
        public bool AddInfoType(string parentType, string typeDesc, bool isBaseType, out string newType)
        {
            // 判断是否已有此类别
            string sql = "Select Count(*) From Info_Type Where TypeDesc=@TypeDesc and InfoType Like @Siblings ";
            // A description counts as a duplicate only among the siblings under the same parent:
            // the parent's code and two characters, or one character for a root category.
            if (Convert.ToInt32(SqliteHelper.ExecuteScalar(sql,
                new SQLiteParameter("@TypeDesc", typeDesc ?? string.Empty),
                new SQLiteParameter("@Siblings", parentType == null ? "_" : parentType + "__"))) == 1)
            {
                // When one sibling already carries this description, nothing is written and the
                // out code is null.
                newType = null;
                return false;
            }

            // 获取最大Rank
            sql = "Select Max(DispRank) As a From Info_Type";
            // Used only when the table has no categories. Otherwise the new category takes the
            // current highest DispRank as its own rank, so it shares the highest rank.
            string maxRank = "9";
            object o = SqliteHelper.ExecuteScalar(sql);
            if (null != o && System.DBNull.Value != o)
            {
                maxRank = o.ToString();
            }
            // 获取新码。
            newType = this.GetNewInfoType(parentType);
            // 添加到数据表。
            sql = "Insert Into Info_Type Values(@NewType, @TypeDesc, {0}, {1}); ";
            // The flag and rank are formatted into the text; the new code and description stay
            // parameters.
            sql = string.Format(sql, (isBaseType ? 1 : 0), maxRank);
            // 设置上层类别为非基本类别。
            sql += "Update Info_Type Set IsBaseType=0 Where InfoType=@ParentType ";
            // The insert and the parent update go as one batch. For a root, the parent parameter
            // becomes an empty string, so the update targets the empty code.
            SqliteHelper.ExecuteNonQuery(sql,
                new SQLiteParameter("@NewType", newType),
                new SQLiteParameter("@TypeDesc", typeDesc ?? string.Empty),
                new SQLiteParameter("@ParentType", parentType ?? string.Empty));
            // 添加日志
            AddLog("Admin", "2", "添加日志类别", "添加了一个名称为“" + typeDesc + "”，代码为“" + newType + "”的新类别，父类别是"
                + parentType + "。");
            return true;
        }

        /// <summary>
        /// 根据参数重命名一个类型描述。
        /// </summary>
        /// <param name="infoType">类别代码。</param>
        /// <param name="newTypeDesc">新类别名称。</param>
        public bool ModInfoType(string infoType, string newTypeDesc)
        {
            // 获取原来的类别名
            string oldDesc = this.GetTypeEntireDescr(infoType, false);
            // The old path must be read before this update, because GetTypeEntireDescr reads
            // descriptions live from Info_Type; after the update the same call returns the new
            // path.
            string sql = "Update Info_Type Set TypeDesc=@TypeDesc Where InfoType=@InfoType ";
            SqliteHelper.ExecuteNonQuery(sql, new SQLiteParameter("@TypeDesc", newTypeDesc ?? string.Empty),
                new SQLiteParameter("@InfoType", infoType ?? string.Empty));
            // 获取完整描述
            string infoTypeEntireDesc = this.GetTypeEntireDescr(infoType, false);
            // 把 info 表中的 InfoTypeDesc 字段中的这段描述同时也替换掉。
            sql = "Update Info Set InfoTypeDesc=Replace(InfoTypeDesc,@OldDesc,@NewDesc) Where InfoType Like @InfoType || '%' ";
            // Notes keep a copy of their category path in InfoTypeDesc, so the old path text is
            // replaced by the new one in every note of this category or any descendant. For
            // example, "A01" also covers "A0101", and "X->Old->Sub" becomes "X->New->Sub".
            SqliteHelper.ExecuteNonQuery(sql,
                new SQLiteParameter("@OldDesc", oldDesc ?? string.Empty),
                new SQLiteParameter("@NewDesc", infoTypeEntireDesc ?? string.Empty),
                new SQLiteParameter("@InfoType", infoType ?? string.Empty));
            // 添加日志
            AddLog("Admin", "2", "重命名类别", "将一个名称为“"+oldDesc+"”，代码为“"+infoType+"”的类别重命名为“"
                + infoTypeEntireDesc + "”。");
            return true;
        }

        /// <summary>
        /// 根据指定参数删除一个资料类别，该类别下的所有子类别和资料将被删除，
        /// </summary>
        /// <param name="infoType">资料类别代码。</param>
        public bool DelInfoType(string infoType)
        {
            // The prefix match removes the category, every descendant and all notes filed under
            // any of them; "A01" also hits "A0102" and "A010203".
            string sql = "Delete From Info Where InfoType Like @InfoType || '%';";
            sql += "Delete From Info_Type Where InfoType Like @InfoType || '%' ";
            // Both deletes run as one batch sharing one parameter.
            SqliteHelper.ExecuteNonQuery(sql, new SQLiteParameter("@InfoType", infoType ?? string.Empty));
            // 添加日志
            AddLog("Admin", "3", "删除资料类别", "删除了代码为“"+infoType+"”的类别，该类别下的所有子类别和资料将被删除！");

            // 假如父类别的类别码长度大于1，则获取其父类，
            // 判断数据表中是否还含有指定类码开始字符串的条目，
            // 假如没有则更新父类的 IsBaseType 字段为 1 或 true。
            if (infoType.Length > 1)
            {
                // Dropping the last two characters gives the parent code, e.g. "A0102" becomes
                // "A01". Roots are one character long, have no parent and skip this step.
                string parentType = infoType.Substring(0, infoType.Length - 2);
                sql = "Select Count(*) From Info_Type Where InfoType Like @ParentType || '__' ";
                // If no direct children remain, the parent is flagged IsBaseType=1 again, the
                // reverse of AddInfoType clearing that flag.
                if (Convert.ToInt32(SqliteHelper.ExecuteScalar(sql, new SQLiteParameter("@ParentType", parentType))) == 0)
                {
                    sql = "Update Info_Type Set IsBaseType=1 Where InfoType=@ParentType ";
                    SqliteHelper.ExecuteNonQuery(sql, new SQLiteParameter("@ParentType", parentType));
                }
            }
            return true;
        }

        /// <summary>
        /// 修改一条资料的类别。
        /// </summary>
        /// <param name="infoId">资料ID。</param>
        /// <param name="oldInfoType">原资料类别按。</param>
        /// <param name="oldTypeDesc">原资料类别的路径描述。</param>
        /// <param name="newInfoType">新资料类别码。</param>
        public bool ModSingleInfoType(string infoId, string oldInfoType, string oldTypeDesc, string newInfoType)
        {
            // 获取类别路径描述。
            string typeDesc = this.GetTypeEntireDescr(newInfoType, false);
            // The note gets both the new code and a freshly built path for it, so InfoTypeDesc
            // stays in step with InfoType. The path is built from Info_Type before this update
            // runs.
            string sql = "Update Info Set InfoType=@NewType,InfoTypeDesc=@TypeDesc Where InfoId=@InfoId ";
            SqliteHelper.ExecuteNonQuery(sql, new SQLiteParameter("@TypeDesc", typeDesc ?? string.Empty),
                new SQLiteParameter("@NewType", newInfoType ?? string.Empty),
                IntParameter("@InfoId", infoId));
            // 添加日志
            AddLog("Admin", "1", "修改单条资料类别", "将ID为“" + infoId + "”的资料类别从“" + oldTypeDesc + "”修改为“"+typeDesc+"”");
            return true;
        }

        /// <summary>
        /// 根据指定参数移动一个类种。
        /// </summary>
        /// <param name="oldInfoType">原类种</param>
        /// <param name="oldParentInfoType">原类种的父类种</param>
        /// <param name="newParentInfoType">准备移到的父类种</param>
        /// <param name="oldInfoTypeEntireDesc">原类种的完整类种路径</param>
        /// <param name="newInfoTypeEntireDesc">新类种的完整类种路径</param>
        /// <param name="oldParentHasNotChild">原父类是否已经没有了子类</param>
        /// <param name="newInfoType">返回新类种。</param>
        public bool MoveInfoType(string oldInfoType, string oldParentInfoType, string newParentInfoType,
            string oldInfoTypeEntireDesc, string newInfoTypeEntireDesc, bool oldParentHasNotChild, out string newInfoType)
        {
            // 根据准备移到的类种获取一个新类种
            newInfoType = GetNewInfoType(newParentInfoType);
            // The new code is taken before anything moves, so it is the next free child under the
            // new parent. Replace on every code that starts with the old code swaps that prefix
            // for the new one and carries the whole subtree. Moving "A02" under a childless "B"
            // gives "B01", and "A0201" becomes "B0101". The new parent is marked as non-base in
            // the same batch.
            string sql = "Update Info_Type Set InfoType=Replace(InfoType,@OldType,@NewType) Where InfoType Like @OldType || '%';" +
                "Update Info_Type Set IsBaseType=0 Where InfoType=@NewParent";
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            parameters.Add(new SQLiteParameter("@OldType", oldInfoType ?? string.Empty));
            parameters.Add(new SQLiteParameter("@NewType", newInfoType ?? string.Empty));
            parameters.Add(new SQLiteParameter("@NewParent", newParentInfoType ?? string.Empty));
            // The caller decides whether the old parent is left without children. When it says so,
            // that parent is flagged IsBaseType=1 in the same batch.
            if(oldParentHasNotChild)
            {
                sql += ";Update Info_Type Set IsBaseType=1 Where InfoType=@OldParent";
                parameters.Add(new SQLiteParameter("@OldParent", oldParentInfoType ?? string.Empty));
            }
            // The parameters are collected in a list because @OldParent is present only in that
            // case.
            SqliteHelper.ExecuteNonQuery(sql, parameters.ToArray());
            // 将信息表中的类别和类别路径同时替换成新的。
            sql = "Update Info Set InfoType=Replace(InfoType,@OldType,@NewType),InfoTypeDesc=Replace(InfoTypeDesc,@OldDesc,@NewDesc) Where InfoType Like @OldType || '%' ";
            // Notes get the same prefix swap for their codes, and their stored paths swap the old
            // full path for the one the caller supplies. This runs after the Info_Type update but
            // finds notes by the old code, which Info still holds until this statement.
            SqliteHelper.ExecuteNonQuery(sql,
                new SQLiteParameter("@OldDesc", oldInfoTypeEntireDesc ?? string.Empty),
                new SQLiteParameter("@NewDesc", newInfoTypeEntireDesc ?? string.Empty),
                new SQLiteParameter("@OldType", oldInfoType ?? string.Empty),
                new SQLiteParameter("@NewType", newInfoType ?? string.Empty));
            // 添加日志
            AddLog("Admin", "2", "移动类别", "将类型为“" + oldInfoTypeEntireDesc +
                "”的资料移动到“" + newInfoTypeEntireDesc + "”下面。");
            return true;
        }

        /// <summary>
        /// 改变类种的显示顺序。
        /// </summary>
        /// <param name="changeType">改变类型，1为上移，2为下移</param>
        /// <param name="parentInfoType">父类种，假如为null则说明当前要变换的类种为一级类种</param>
        /// <param name="currentInfoType">当前要改变类种</param>
        /// <param name="brotherInfoType">兄弟类种</param>
        /// <param name="brotherRank">兄弟类种的道序</param>
        public void ChangeRank(char changeType, string parentInfoType, string currentInfoType, string brotherInfoType, int brotherRank)
        {
            string sql = null;
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            // @CurrentType is bound in every branch; @ParentType only in the last one.
            parameters.Add(new SQLiteParameter("@CurrentType", currentInfoType ?? string.Empty));
            if (changeType == '1')
            {
                // For '1' the rank becomes brotherRank+1, e.g. a brother at 4 gives 5.
                sql = "Update Info_Type Set DispRank={0}+1 Where InfoType=@CurrentType ";
                sql = string.Format(sql, brotherRank);
            }
            else if (changeType == '2')
            {
                // For '2' the rank is set to the fixed value 9, the same default AddInfoType uses
                // on an empty table.
                sql = "Update Info_Type Set DispRank=9 Where InfoType=@CurrentType ";
            }
            else if (null == parentInfoType)
            {
                // Any other changeType inserts the category at the brother's rank. Root siblings
                // at or above brotherRank move up by one, then the current one takes brotherRank.
                // With brotherRank 3, ranks 3 and 4 become 4 and 5, and the current category gets
                // 3.
                sql = "Update Info_Type Set DispRank=DispRank+1 Where length(InfoType)=1 and DispRank>={0};";
                sql += "Update Info_Type Set DispRank={1} Where InfoType=@CurrentType ";
                // The same rank is formatted in twice: once for the shift and once for the
                // assignment.
                sql = string.Format(sql, brotherRank, brotherRank);
            }
            else
            {
                // Same insertion, but among the direct children of parentInfoType instead of the
                // root categories.
                sql = "Update Info_Type Set DispRank=DispRank+1 Where InfoType Like @ParentType || '__' and DispRank>={0};";
                sql += "Update Info_Type Set DispRank={1} Where InfoType=@CurrentType ";
                sql = string.Format(sql, brotherRank, brotherRank);
                parameters.Add(new SQLiteParameter("@ParentType", parentInfoType));
            }
            SqliteHelper.ExecuteNonQuery(sql, parameters.ToArray());
        }

        /// <summary>
        /// 通过SQL语句来添加一条资料并返回新资料的ID。
        /// </summary>
        /// <param name="infoId">返回添加后的ID。</param>
        /// <param name="ctArr">新资料的类型数组。</param>
        public bool AddInfo(out string infoId, params string[] ctArr)
        {
            // 将自动编号域替换成null
            ctArr[0] = "null";
            // The first slot, overwritten just above in the caller's own array, is never bound;
            // InfoId gets null so SQLite assigns it. ctArr needs at least 13 entries, with slots 1
            // to 12 feeding @P1 to @P12 in column order.
            StringBuilder sql = new StringBuilder("Insert Into Info(InfoId,InfoTitle,IsRTF,Content,ContentAbstract,RTFContent,InfoAuthor,AuthorAge,RIsRTF,InfoRemark,InfoRemarkAbstract,RTFRemark,EmbodyTime,InfoStatus,InfoType,InfoTypeDesc) ");
            // IsRTF and RIsRTF are fixed at 1 and EmbodyTime is the local time of insertion; every
            // other column comes from a parameter.
            sql.Append("Values(null,@P1,1,@P2,@P3,@P4,@P5,@P6,1,@P7,@P8,@P9,datetime('now','localtime'),@P10,@P11,@P12) ");
            SQLiteParameter[] parameters = new SQLiteParameter[12];
            for (int i = 1; i <= 12; i++)
            {
                // Null slots are bound as empty strings. For example, ctArr[5] feeds @P5, which is
                // InfoAuthor.
                parameters[i - 1] = new SQLiteParameter("@P" + i, ctArr[i] ?? string.Empty);
            }
            sql.Append(";");
            // Appending last_insert_rowid() to the same batch makes the scalar result the rowid of
            // the insert just made.
            sql.Append("Select last_insert_rowid()");    // 取得主键。
            object o = SqliteHelper.ExecuteScalar(sql.ToString(), parameters);
            // The new ID is the text form of that rowid. Afterwards today's counter in Day_Total
            // is incremented.
            infoId = o.ToString();
            // 向“每天添加条数”表里添加一项
            this.AddTotalInfo();
            return true;
        }

        /// <summary>
        /// 删除一条资料
        /// </summary>
        /// <param name="infoId">资料ID</param>
        /// <param name="embodyDate">资料日期</param>
        public bool DelInfo(string infoId, string embodyDate)
        {
            // The day counter is matched by calendar date only, so embodyDate may carry any time
            // of day. The delete and the decrement run in one batch.
            string sql = "Delete From Info Where InfoId=@InfoId;Update Day_Total Set InfoCount=InfoCount-1 Where date(TotalDate)=date(@EmbodyDate)  ";
            SqliteHelper.ExecuteNonQuery(sql, IntParameter("@InfoId", infoId),
                new SQLiteParameter("@EmbodyDate", embodyDate ?? string.Empty));
            AddLog("Admin", "3", "删除资料", "删除了一条ID为“" + infoId + "”的资料！");
            return true;
        }

        /// <summary>
        /// 修改一条资料记录。
        /// </summary>
        /// <param name="infoId">资料ID。</param>
        /// <param name="ctArr">资料匹配数组。</param>
        public bool ModInfo(string infoId, params object[] ctArr)
        {
            // ctArr order is fixed: 0 title, 1 IsRTF, 2 content, 3 abstract, 4 RTF content, 5
            // author, 6 age, 7 RIsRTF, 8 remark, 9 remark abstract, 10 RTF remark, 11 status.
            // InfoType, InfoTypeDesc and EmbodyTime stay unchanged, and LastUpdateTime becomes the
            // current local time.
            string sql = "Update Info Set InfoTitle=@InfoTitle,IsRTF=@IsRTF,Content=@Content,ContentAbstract=@ContentAbstract, RTFContent=@RTFContent,InfoAuthor=@InfoAuthor,AuthorAge=@AuthorAge,RIsRTF=@RIsRTF,InfoRemark=@InfoRemark, InfoRemarkAbstract=@InfoRemarkAbstract,RTFRemark=@RTFRemark,LastUpdateTime=datetime('now','localtime'),InfoStatus=@InfoStatus Where InfoId=@InfoId";

            // Only the title is declared with a type and a size of 60. The other parameters are
            // created from their values alone.
            SQLiteParameter infoTitle = new SQLiteParameter("@InfoTitle", DbType.String, 60);
            infoTitle.Value = ctArr[0];
            SQLiteParameter isRtf = new SQLiteParameter("@IsRTF", ctArr[1]);
            SQLiteParameter content = new SQLiteParameter("@Content", ctArr[2]);
            SQLiteParameter contentAbstract = new SQLiteParameter("@ContentAbstract", ctArr[3]);
            SQLiteParameter rtfContent = new SQLiteParameter("@RTFContent", ctArr[4]);
            SQLiteParameter infoAuthor = new SQLiteParameter("@InfoAuthor", ctArr[5]);
            SQLiteParameter authorAge = new SQLiteParameter("@AuthorAge", ctArr[6]);
            SQLiteParameter rIsRtf = new SQLiteParameter("@RIsRTF", ctArr[7]);
            SQLiteParameter infoRemark = new SQLiteParameter("@InfoRemark", ctArr[8]);
            SQLiteParameter infoRemarkAbstract = new SQLiteParameter("@InfoRemarkAbstract", ctArr[9]);
            SQLiteParameter rtfRemark = new SQLiteParameter("@RTFRemark", ctArr[10]);
            SQLiteParameter infoStatus = new SQLiteParameter("@InfoStatus", ctArr[11]);
            // Unlike most writes here, this change adds no log entry.
            SqliteHelper.ExecuteNonQuery(sql, infoTitle, isRtf, content, contentAbstract, rtfContent,
                infoAuthor, authorAge, rIsRtf, infoRemark, infoRemarkAbstract, rtfRemark, infoStatus,
                IntParameter("@InfoId", infoId));
            return true;
        }

        /// <summary>
        /// 添加一个关键词
        /// </summary>
        /// <param name="keyword">关键词</param>
        /// <param name="infoId">将要添加的资料ID</param>
        public short AddKeyword(string keyword, int infoId)
        {
            // 判断此关键词是否已经和当前资料ID有对应关系
            string sql = "Select Count(ikr.InfoId) From Info_Key_Relate ikr, Info_Keyword ik Where ik.Keyword=@Keyword and ikr.InfoId={0} and ik.KeywordId=ikr.KeywordId ";
            // infoId is an int, so it is formatted straight into the SQL; the keyword text stays a
            // parameter.
            sql = string.Format(sql, infoId);
            int rowCount = Convert.ToInt32(SqliteHelper.ExecuteScalar(sql, new SQLiteParameter("@Keyword", keyword ?? string.Empty)));
            // Return codes: 3 means the pair already existed, 1 that an existing keyword was
            // linked, and 2 that a new keyword was created and linked.
            if (rowCount > 0)
            {
                return 3;
            }
            // 首先查找一下现有的关键词
            sql = "Select KeywordId From Info_Keyword Where Keyword=@Keyword ";
            // Convert.ToInt32 turns a null result into 0, so a keyword not yet stored gives 0 and
            // falls through to the insert path.
            int keywordId = Convert.ToInt32(SqliteHelper.ExecuteScalar(sql, new SQLiteParameter("@Keyword", keyword ?? string.Empty)));
            // 假如有已有的就直接取出它的ID加入关系表
            if (keywordId > 0)
            {
                sql = "Insert Into Info_Key_Relate Values({0}, {1}) ";
                sql = string.Format(sql, infoId, keywordId);
                SqliteHelper.ExecuteNonQuery(sql);
                return 1;
            }
            // 假如没有就要往关键词表里添加
            StringBuilder strSql = new StringBuilder();
            // The keyword insert must come first in the batch, because the relation row takes its
            // KeywordId from last_insert_rowid(), the rowid of that keyword.
            strSql.Append("Insert Into Info_Keyword(Keyword) Values(@Keyword);");
            strSql.Append("Insert Into Info_Key_Relate(InfoId,KeywordId) Values(");
            strSql.Append(infoId);
            strSql.Append(",last_insert_rowid()) ");
            SqliteHelper.ExecuteNonQuery(strSql.ToString(), new SQLiteParameter("@Keyword", keyword ?? string.Empty));
            return 2;
        }

        /// <summary>
        /// 删除指定关联
        /// </summary>
        /// <param name="keywordId">关键词ID</param>
        /// <param name="infoId">资料ID</param>
        public bool DelRelation(string keywordId, string infoId)
        {
            // Only this one link is removed; the keyword and the note both stay.
            string sql = "Delete From Info_Key_Relate Where InfoId=@InfoId and KeywordId=@KeywordId ";
            SqliteHelper.ExecuteNonQuery(sql, IntParameter("@InfoId", infoId), IntParameter("@KeywordId", keywordId));
            AddLog("Admin", "1", "删除关系", "删除关系，关键词ID：“"+keywordId+"”，资料ID：“"+infoId+"”。");
            return true;
        }

        /// <summary>
        /// 删除一个关键词，会将关联数据表中的关联关系删除。
        /// </summary>
        /// <param name="keywordId">关键词ID</param>
        public bool DelKeyword(string keywordId)
        {
            // Links are removed before the keyword in the same batch, so no relation row is left
            // pointing at the deleted KeywordId.
            string sql = "Delete From Info_Key_Relate Where KeywordId=@KeywordId;Delete From Info_Keyword Where KeywordId=@KeywordId ";
            SqliteHelper.ExecuteNonQuery(sql, IntParameter("@KeywordId", keywordId));
            AddLog("Admin", "2", "删除关键词", "删除关键词，关键词ID：“" + keywordId + "”。");
            return true;
        }

        /// <summary>
        /// 将资料数加1
        /// </summary>
        public bool AddTotalInfo()
        {
            // Looks for today's row by local calendar date. If one is found its count goes up by
            // one; otherwise a new row starting at 1 is inserted.
            string sql = "Select InfoCount From Day_Total Where date(TotalDate)=date(datetime('now','localtime')) ";
            object o = SqliteHelper.ExecuteScalar(sql);
            if (null != o)
            {
                sql = "Update Day_Total Set InfoCount=InfoCount+1 Where date(TotalDate)=date(datetime('now','localtime')) ";
            }
            else
                sql = "Insert Into Day_Total Values(datetime('now','localtime'), 1)";
            SqliteHelper.ExecuteNonQuery(sql);
            return true;
        }

        public bool DelTotalInfo(string totalDate)
        {
            throw new NotSupportedException();
        }

        public bool ModTotalInfo(string totalDate, int infoCount)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 将指定资料加密。
        /// </summary>
        /// <param name="infoId">要加密资料ID。</param>
        public bool EncryptInfo(string infoId)
        {
            // Only InfoStatus changes, to '2'; the note's content is not touched here.
            string sql = "Update Info Set InfoStatus='2' Where InfoId=@InfoId";
            SqliteHelper.ExecuteNonQuery(sql, IntParameter("@InfoId", infoId));
            AddLog("Admin", "1", " 资料加密", "对ID为“"+infoId+"”的资料加密。");
            return true;
        }

        /// <summary>
        /// 将指定资料解密。
        /// </summary>
        /// <param name="infoId">要解密的资料ID。</param>
        public bool DecryptInfo(string infoId)
        {
            // Sets InfoStatus back to '1', again leaving the content as it is.
            string sql = "Update Info Set InfoStatus='1' Where InfoId=@InfoId";
            SqliteHelper.ExecuteNonQuery(sql, IntParameter("@InfoId", infoId));
            AddLog("Admin", "1", " 资料解密", "对ID为“" + infoId + "”的资料解密。");
            return true;
        }

        /// <summary>
        /// 获取一个包含类别信息的表，parentType为空表示根类别，为all表示所有资料类别。
        /// </summary>
        /// <param name="parentType">父类别代码。</param>
        public DataTable GetInfoType(string parentType)
        {
            StringBuilder sql = new StringBuilder("Select * From Info_Type");
            // Null or empty gives the root categories, "all" gives every category, and any other
            // value gives the direct children of that code. Each result is ordered by DispRank.
            if (string.IsNullOrEmpty(parentType))
            {
                sql.Append(" Where length(InfoType)=1");
            }
            else if (parentType != "all")
            {
                sql.Append(" Where InfoType Like @ParentType || '__'");
            }
            sql.Append(" Order By DispRank Asc");
            DataTable dt;
            // Only the children query has a placeholder, so only that branch binds a parameter.
            // Both branches name the table "Info".
            if (!string.IsNullOrEmpty(parentType) && parentType != "all")
            {
                dt = SqliteHelper.GetDataTable(sql.ToString(), new SQLiteParameter("@ParentType", parentType));
                dt.TableName = "Info";
            }
            else
            {
                dt = SqliteHelper.GetDataTable(sql.ToString(), "Info");
            }
            return dt;
        }

        /// <summary>
        /// 获取此类别的名称
        /// </summary>
        /// <param name="infoType">类别代码。</param>
        public string GetTypeDesc(string infoType)
        {
            string sql = "Select TypeDesc From Info_Type Where InfoType=@InfoType ";
            object o = SqliteHelper.ExecuteScalar(sql, new SQLiteParameter("@InfoType", infoType ?? string.Empty));
            // A non-null result is trimmed before it is returned; a null result yields null.
            if (null != o)
            {
                return o.ToString().Trim();
            }
            return null;
        }

        /// <summary>
        /// 按指定参数获取此类别的完整描述字符串。
        /// </summary>
        /// <param name="infoType">类别ID。</param>
        /// <param name="ifDispInfoCount">真为显示资料数。</param>
        public string GetTypeEntireDescr(string infoType, bool ifDispInfoCount)
        {
            if (string.IsNullOrEmpty(infoType))
                return null;
            string desc = string.Empty;
            // Takes the prefixes of length 1, 3, 5 and so on, one per tree level, and joins their
            // descriptions with "->". "A0102" looks up "A", "A01" and "A0102", giving e.g.
            // "Work->Plans->Draft".
            for (int i = 1; i <= infoType.Length; i += 2)
            {
                string temp = infoType.Substring(0, i);
                desc += this.GetTypeDesc(temp) + "->";
            }
            // Removes the trailing "->" left by the loop.
            desc = desc.Substring(0, desc.Length - 2);
            if (ifDispInfoCount)
            {
                // The count covers notes in this category and all its descendants and is appended
                // as e.g. " [ 12 ]".
                string sql = "Select Count(InfoId) From Info Where InfoType Like @InfoType || '%' ";
                desc += " [ " + Convert.ToInt32(SqliteHelper.ExecuteScalar(sql, new SQLiteParameter("@InfoType", infoType))).ToString() + " ]";
            }
            return desc;
        }

        /// <summary>
        /// 返回包含所有资料的表。
        /// </summary>
        public DataTable GetAllInfo()
        {
            // Returns every note, without the RTF columns or the update time.
            string sql = "Select InfoId,InfoTitle,Content,ContentAbstract,InfoType,InfoTypeDesc,InfoAuthor,AuthorAge,InfoRemark,InfoRemarkAbstract,EmbodyTime,InfoStatus From Info";
            return SqliteHelper.GetDataTable(sql);
        }

        /// <summary>
        /// 根据资料ID返回一条资料数据行。
        /// </summary>
        /// <param name="infoId">资料ID.</param>
        public DataRow GetSinInfo(string infoId)
        {
            StringBuilder sql = new StringBuilder("Select InfoId,InfoTitle,IsRTF,Content,ContentAbstract,RTFContent,InfoType,InfoTypeDesc,");
            sql.Append("InfoAuthor,AuthorAge,RIsRTF,InfoRemark,InfoRemarkAbstract,RTFRemark,EmbodyTime,LastUpdateTime,InfoStatus From Info ");
            sql.Append("Where InfoId=@InfoId");
            DataTable dt = SqliteHelper.GetDataTable(sql.ToString(), IntParameter("@InfoId", infoId));
            // No match gives null; otherwise the first row of the result.
            if (0 == dt.Rows.Count) return null;
            return dt.Rows[0];
        }


        /// <summary>
        /// 根据指定的查询参数检索出对应的资料。
        /// </summary>
        public DataSet RetrieveInfo(SearchParams searchParams)
        {
            return null;
        }

        private static SQLiteParameter IntParameter(string name, object value)
        {
            // Declares the parameter as Int64 but keeps the value exactly as passed, which lets
            // callers hand in IDs as strings.
            SQLiteParameter p = new SQLiteParameter(name, DbType.Int64);
            p.Value = value;
            return p;
        }

        private static string QuoteIdentifier(object name)
        {
            // Column names in ORDER BY cannot be bound as parameters, so the sort field is wrapped
            // in double quotes with each inner double quote doubled: InfoTitle becomes "InfoTitle"
            // and a"b becomes "a""b".
            return "\"" + Convert.ToString(name).Replace("\"", "\"\"") + "\"";
        }

        private static string SortDirection(object sortType)
        {
            string s = Convert.ToString(sortType);
            // Anything other than "Desc", ignoring case and surrounding spaces, falls back to
            // "Asc", so only these two words reach the SQL.
            return (s != null && string.Equals(s.Trim(), "Desc", StringComparison.OrdinalIgnoreCase)) ? "Desc" : "Asc";
        }

        /// <summary>
        /// 执行计数语句和查询语句，将结果填入数据集。
        /// </summary>
        /// <param name="countSql">计数语句。</param>
        /// <param name="pageSql">查询语句。</param>
        /// <param name="ds">要填充的数据集。</param>
        /// <param name="parameters">查询参数。</param>
        private void FillDataSet(string countSql, string pageSql, DataSet ds, params SQLiteParameter[] parameters)
        {
            // Opens its own connection to the file path from ApplicationDataModule rather than
            // going through SqliteHelper, and runs both queries on it.
            string path = ApplicationDataModule.Instance.GenuineDBFilepath;
            string connectionString = string.Format("Data Source =\"{0}\"", path);
            using (SQLiteConnection sqLiteConnection = new SQLiteConnection(connectionString))
            {
                using (SQLiteCommand sqLiteCommand = new SQLiteCommand(countSql, sqLiteConnection))
                {
                    // Each command receives its own clones, so the same parameter set can be
                    // attached to the second command as well.
                    foreach (SQLiteParameter p in parameters)
                        sqLiteCommand.Parameters.Add((SQLiteParameter)p.Clone());
                    using (SQLiteDataAdapter sqLiteDataAdapter = new SQLiteDataAdapter(sqLiteCommand))
                    {
                        // An earlier "Ct" table is dropped first, since adding a second table with
                        // that name would fail; the count is replaced each call.
                        if(ds.Tables.Contains("Ct")) ds.Tables.Remove("Ct");
                        DataTable dt = new System.Data.DataTable("Ct");
                        sqLiteDataAdapter.Fill(dt);
                        ds.Tables.Add(dt);
                    }
                }
                using (SQLiteCommand sqLiteCommand = new SQLiteCommand(pageSql, sqLiteConnection))
                {
                    foreach (SQLiteParameter p in parameters)
                        sqLiteCommand.Parameters.Add((SQLiteParameter)p.Clone());
                    using (SQLiteDataAdapter sqLiteDataAdapter = new SQLiteDataAdapter(sqLiteCommand))
                    {
                        // Precondition: ds must already contain a table named "Info". The page
                        // rows are added to it.
                        sqLiteDataAdapter.Fill(ds.Tables["Info"]);
                    }
                }
            }
        }

        /// <summary>
        /// 根据指定的查询参数检索出对应的资料。
        /// </summary>
        /// <param name="searchParams">查询条件类。</param>
        public void RetrieveInfo(SearchParams searchParams, ref DataSet ds)
        {
            // All three modes end with the same paging tail: a quoted sort column, a normalised
            // direction, then Limit PageSize Offset (PageIndex-1)*PageSize, so PageIndex counts
            // from 1. Page 3 with size 20 gives Limit 20 Offset 40. Any other DBSType leaves ds
            // untouched.
            if (searchParams.DBSType == DBSearchType.TypeList)
            {
                // TypeList matches exactly the code in Keywords[0], not its descendants.
                string where = " Where InfoType=@InfoType";

                StringBuilder countSql = new StringBuilder("Select Count(InfoId) As Ct From Info ");
                countSql.Append(where);

                StringBuilder pageSql = new StringBuilder("Select InfoId,InfoTitle,ContentAbstract,InfoType,InfoTypeDesc,");
                pageSql.Append("InfoAuthor,AuthorAge,InfoRemarkAbstract,EmbodyTime,InfoStatus From Info ");
                pageSql.Append(where);
                pageSql.Append(" Order By ");
                pageSql.Append(QuoteIdentifier(searchParams.SortField));
                pageSql.Append(" ");
                pageSql.Append(SortDirection(searchParams.SortType));
                pageSql.Append(" Limit ");
                pageSql.Append(searchParams.PageSize);
                pageSql.Append(" Offset ");
                pageSql.Append((searchParams.PageIndex - 1) * searchParams.PageSize);
                this.FillDataSet(countSql.ToString(), pageSql.ToString(), ds,
                    new SQLiteParameter("@InfoType", searchParams.Keywords[0]));
            }
            else if (searchParams.DBSType == DBSearchType.Keywords)
            {
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // Notes are joined to their keyword links and must carry the first keyword.
                StringBuilder strWhere = new StringBuilder(" Where i.InfoId=ikr.InfoId and ikr.KeywordId=ik.KeywordId and ik.Keyword=@KW0 ");
                parameters.Add(new SQLiteParameter("@KW0", searchParams.Keywords[0]));
                // 添加时间查询条件
                if (!string.IsNullOrEmpty(searchParams.BeginDate))
                {
                    // EmbodyTime is compared as stored against the given strings. An empty bound
                    // leaves that side open.
                    strWhere.Append(" and i.EmbodyTime>=@BD");
                    parameters.Add(new SQLiteParameter("@BD", searchParams.BeginDate));
                }
                if (!string.IsNullOrEmpty(searchParams.EndDate))
                {
                    strWhere.Append(" and i.EmbodyTime<=@ED");
                    parameters.Add(new SQLiteParameter("@ED", searchParams.EndDate));
                }
                if (searchParams.Keywords.Count > 1)
                {
                    // A second keyword narrows the set to notes that also carry it, through an
                    // InfoId subquery. A third is nested inside that subquery, but only when the
                    // list has exactly three entries.
                    strWhere.Append(" and i.InfoId in (Select Distinct ikr.InfoId From Info_Keyword ik,Info_Key_Relate ikr");
                    strWhere.Append(" Where ikr.KeywordId=ik.KeywordId and ik.Keyword=@KW1");
                    parameters.Add(new SQLiteParameter("@KW1", searchParams.Keywords[1]));
                    if (searchParams.Keywords.Count == 3)
                    {
                        strWhere.Append(" and ikr.InfoId in (Select Distinct ikr.InfoId From Info_Keyword ik,Info_Key_Relate ikr");
                        strWhere.Append(" Where ikr.KeywordId=ik.KeywordId and ik.Keyword=@KW2");
                        parameters.Add(new SQLiteParameter("@KW2", searchParams.Keywords[2]));
                        strWhere.Append(")");
                    }
                    strWhere.Append(")");
                }
                // 加入类别查询条件。
                if (searchParams.SearchTypes != null && searchParams.SearchTypes.Count > 0)
                {
                    // The type filter starts from "1=0" so each "or ... Like prefix%" clause can
                    // be appended the same way. With types "A" and "B01", a note matches if its
                    // code starts with either one, descendants included.
                    strWhere.Append(" and (1=0 ");
                    int n = 0;
                    foreach (string s in searchParams.SearchTypes)
                    {
                        strWhere.Append("or i.InfoType Like @T" + n + " || '%' ");
                        parameters.Add(new SQLiteParameter("@T" + n, s ?? string.Empty));
                        n++;
                    }
                    strWhere.Append(") ");
                }
                string where = strWhere.ToString();

                // The count and page queries share the same FROM and WHERE text and the same
                // parameter list, so the count describes the rows the pages are cut from.
                StringBuilder countSql = new StringBuilder("Select Count(i.InfoId) As Ct From Info i, Info_Keyword ik,Info_Key_Relate ikr ");
                countSql.Append(where);

                StringBuilder pageSql = new StringBuilder("Select i.InfoId,i.InfoTitle,i.ContentAbstract,i.InfoType,i.InfoTypeDesc,");
                pageSql.Append("i.InfoAuthor,i.AuthorAge,i.InfoRemarkAbstract,i.EmbodyTime,i.InfoStatus");
                pageSql.Append(" From Info i, Info_Keyword ik,Info_Key_Relate ikr ");
                pageSql.Append(where);
                pageSql.Append(" Order By i.");
                pageSql.Append(QuoteIdentifier(searchParams.SortField));
                pageSql.Append(" ");
                pageSql.Append(SortDirection(searchParams.SortType));
                pageSql.Append(" Limit ");
                pageSql.Append(searchParams.PageSize);
                pageSql.Append(" Offset ");
                pageSql.Append((searchParams.PageIndex - 1) * searchParams.PageSize);
                this.FillDataSet(countSql.ToString(), pageSql.ToString(), ds, parameters.ToArray());
            }
            else if (searchParams.DBSType == DBSearchType.All)
            {
                // All mode has no filter and no parameters, and its count covers every note.
                StringBuilder pageSql = new StringBuilder("Select InfoId,InfoTitle,ContentAbstract,InfoType,InfoTypeDesc,InfoAuthor,AuthorAge,InfoRemarkAbstract,EmbodyTime,InfoStatus From Info Order By ");
                pageSql.Append(QuoteIdentifier(searchParams.SortField));
                pageSql.Append(" ");
                pageSql.Append(SortDirection(searchParams.SortType));
                pageSql.Append(" Limit ");
                pageSql.Append(searchParams.PageSize);
                pageSql.Append(" Offset ");
                pageSql.Append((searchParams.PageIndex - 1) * searchParams.PageSize);
                this.FillDataSet("Select Count(InfoId) As Ct From Info ", pageSql.ToString(), ds);
            }
        }

        /// <summary>
        /// 获取指定栏目的数量。（若infoType为null，则返回全部资料数量）
        /// </summary>
        /// <param name="infoType">指定栏目</param>
        public int GetInfoCount(string infoType)
        {
            string sql = "Select Count(InfoId) From Info";
            // A code counts only notes filed exactly under it, not under its descendants; null or
            // empty counts all notes.
            if (!string.IsNullOrEmpty(infoType))
            {
                sql += " Where InfoType=@InfoType";
                return Convert.ToInt32(SqliteHelper.ExecuteScalar(sql, new SQLiteParameter("@InfoType", infoType)));
            }
            return Convert.ToInt32(SqliteHelper.ExecuteScalar(sql));
        }

        /// <summary>
        /// 获取某条资料的关键词
        /// </summary>
        /// <param name="infoId">资料ID</param>
        public DataTable GetKeywords(string infoId)
        {
            // Keywords reach a note only through Info_Key_Relate; all Info_Keyword columns are
            // returned.
            string sql = "Select ik.* From Info_Keyword ik, Info_Key_Relate ikr Where ikr.InfoId=@InfoId and ikr.KeywordId=ik.KeywordId ";
            return SqliteHelper.GetDataTable(sql, IntParameter("@InfoId", infoId));
        }

        /// <summary>
        /// 获取关键词总数。
        /// </summary>
        public int GetKWCount()
        {
            string sql = "Select Count(*) From Info_Keyword";
            return Convert.ToInt32(SqliteHelper.ExecuteScalar(sql));
        }

        /// <summary>
        /// 根据指定的日期范围返回收集日志的条数。
        /// </summary>
        /// <param name="beginDate">起始日期。</param>
        /// <param name="endDate">结束日期。</param>
        public DataTable GetTotal(string beginDate, string endDate)
        {
            StringBuilder sql = new StringBuilder("Select * From Day_Total Where 1=1 ");
            SQLiteParameter bd = null;
            SQLiteParameter ed = null;
            // The begin bound is inclusive and the end bound exclusive, both compared on TotalDate
            // as stored. Either may be empty to leave that side open, and rows come newest first.
            if (!string.IsNullOrEmpty(beginDate))
            {
                sql.Append(" and TotalDate>=@BD ");
                bd = new SQLiteParameter("@BD", beginDate);
            }
            if (!string.IsNullOrEmpty(endDate))
            {
                sql.Append(" and TotalDate<@ED ");
                ed = new SQLiteParameter("@ED", endDate);
            }
            sql.Append("Order By TotalDate Desc ");

            return SqliteHelper.GetDataTable(sql.ToString(), bd, ed);
        }

        /// <summary>
        /// 根据指定的日期范围返回收集日志的条数。
        /// </summary>
        /// <param name="beginDate">起始日期。</param>
        /// <param name="endDate">结束日期。</param>
        public int GetTotalCount(string beginDate, string endDate)
        {
            // Uses the same range rules as GetTotal but sums InfoCount instead of listing rows.
            StringBuilder sql = new StringBuilder("Select Sum(InfoCount) From Day_Total Where 1=1 ");
            SQLiteParameter bd = null;
            SQLiteParameter ed = null;
            if (!string.IsNullOrEmpty(beginDate))
            {
                sql.Append(" and TotalDate>=@BD ");
                bd = new SQLiteParameter("@BD", beginDate);
            }
            if (!string.IsNullOrEmpty(endDate))
            {
                sql.Append(" and TotalDate<@ED ");
                ed = new SQLiteParameter("@ED", endDate);
            }
            // The sum of no rows is NULL: no notes count as 0.
            object total = SqliteHelper.ExecuteScalar(sql.ToString(), bd, ed);
            return total is DBNull ? 0 : Convert.ToInt32(total);
        }

        /// <summary>
        /// 根据指定的查询条件返回一个系统日志表。
        /// </summary>
        /// <param name="title">日志标题。</param>
        /// <param name="oprUser">操作用户。</param>
        /// <param name="imp">重要性。</param>
        /// <param name="log">日志内容</param>
        /// <param name="beginDate">开始日期。</param>
        /// <param name="endDate">结束日期。</param>
        public DataTable GetSysLog(string title, string oprUser, string imp, string log, string beginDate, string endDate)
        {
            StringBuilder sql = new StringBuilder("Select * From Sys_Log Where 1=1 ");
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            string titleFilter = null;
            string oprUserFilter = null;
            string impFilter = null;
            string logFilter = null;
            string bd = null;
            string ed = null;
            // Title and text match as substrings. The user value "所有", the importance value "4"
            // and empty values apply no filter.
            if (!string.IsNullOrEmpty(title))
            {
                titleFilter = "and LogTitle Like '%' || @Title || '%' ";
                parameters.Add(new SQLiteParameter("@Title", title));
            }
            if (!string.IsNullOrEmpty(oprUser) && oprUser != "所有")
            {
                oprUserFilter = "and OprUser = @OprUser ";
                parameters.Add(new SQLiteParameter("@OprUser", oprUser));
            }
            if (!string.IsNullOrEmpty(imp) && imp != "4")
            {
                impFilter = "and Importance=@Imp ";
                parameters.Add(new SQLiteParameter("@Imp", imp));
            }
            if (!string.IsNullOrEmpty(log))
            {
                logFilter = "and LogInfo Like '%' || @Log || '%' ";
                parameters.Add(new SQLiteParameter("@Log", log));
            }
            SQLiteParameter qBD = null;
            SQLiteParameter qED = null;
            // Unlike the Day_Total queries, both log dates here are inclusive.
            if (!string.IsNullOrEmpty(beginDate))
            {
                bd = " and LogDate>=@BD ";
                qBD = new SQLiteParameter("@BD", beginDate);
            }
            if (!string.IsNullOrEmpty(endDate))
            {
                ed = " and LogDate<=@ED ";
                qED = new SQLiteParameter("@ED", endDate);
            }
            // Unset clauses stay null strings, which StringBuilder.Append skips, so only the
            // chosen clauses are added, always in this order.
            sql.Append(titleFilter);
            sql.Append(oprUserFilter);
            sql.Append(impFilter);
            sql.Append(logFilter);
            sql.Append(bd);
            sql.Append(ed);
            sql.Append("Order By LogDate Desc ");
            parameters.Add(qBD);
            parameters.Add(qED);
            return SqliteHelper.GetDataTable(sql.ToString(), parameters.ToArray());
        }

        // --------------------------------------------------------------------------------------
        /// <summary>
        /// 运行自定义的SQL语句（INSERT、UPDATE 或 DELETE），并获取受影响的行数。
        /// </summary>
        /// <param name="sql">要执行的sql语句。</param>
        public int ExecuteCustomNonQuery(string sql)
        {
            // The SQL text is executed as given, with no parameters, and the helper's result is
            // passed back unchanged.
            return SqliteHelper.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// 执行自定义的SQL语句，返回一个DataSet。
        /// </summary>
        /// <param name="sql">要执行的sql语句。</param>
        /// <returns>DataSet 数据集。</returns>
        public DataSet ExecuteCustomQuery(string sql)
        {
            // The query text is likewise passed through unchanged, and the DataSet comes straight
            // from the helper.
            return SqliteHelper.GetDataSet(sql);
        }
        #endregion
    }
}
