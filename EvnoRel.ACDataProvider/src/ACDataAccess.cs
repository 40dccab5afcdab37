/*
 * Stores and queries notes, a tree of categories, keywords, per-day note counts and the system log
 * through OleDb, sending every statement through SqlHelper with parameters mostly built by
 * NewParam. Category codes form the tree: a root code is one character and each child appends two
 * digits, so code + '%' selects a whole subtree and code + '__' selects direct children. Each Info
 * row keeps its own copy of its category code and full "Parent->Child" description, so renaming or
 * moving a category must rewrite those copies as well. Many writes then add an entry through the
 * shared log module and return true, and adding a note also raises today's Day_Total count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using EvnoRel.DataAccessInterface;
using EvnoRel.Entity;

namespace EvnoRel.ACDataProvider
{
    /// <summary>
    /// ACDataAccess。
    /// </summary>
    public class ACDataAccess : IDataAccessible
    {
        public ACDataAccess()
        {
        }

        /// <summary>
        /// 创建查询参数，空值按空字符串处理。
        /// </summary>
        private static OleDbParameter NewParam(string name, object value)
        {
            // Every parameter made here turns a null argument into an empty string, so null inputs
            // are compared with or stored as '' rather than NULL.
            return new OleDbParameter(name, value ?? string.Empty);
        }

        /// <summary>
        /// Info表的字段名。
        /// </summary>
        private static readonly string[] InfoColumns = new string[] {
            "InfoId", "InfoTitle", "IsRTF", "Content", "ContentAbstract", "RTFContent", "InfoAuthor", "AuthorAge",
            "RIsRTF", "InfoRemark", "InfoRemarkAbstract", "RTFRemark", "EmbodyTime", "LastUpdateTime", "InfoStatus",
            "InfoType", "InfoTypeDesc" };

        /// <summary>
        /// 取得Info表中对应的排序字段名。
        /// </summary>
        private static string InfoSortField(object sortField)
        {
            // Convert.ToString turns a null sort field into an empty string, which matches no
            // column and so ends in the exception below.
            string name = Convert.ToString(sortField).Trim();
            // Column names cannot be sent as parameters, so only a name from InfoColumns ever
            // reaches the ORDER BY text; the case-insensitive match returns the list's own
            // spelling, e.g. " infotitle " gives "InfoTitle".
            foreach (string column in InfoColumns)
            {
                if (string.Equals(column, name, StringComparison.OrdinalIgnoreCase))
                {
                    return column;
                }
            }
            throw new ArgumentException("排序字段无效。", "sortField");
        }

        /// <summary>
        /// 取得排序方式（Asc、Desc或空）。
        /// </summary>
        private static string SortDirection(object sortType)
        {
            // A null or blank sort type becomes "" and is returned as is, leaving ORDER BY with
            // its default ascending order; any word other than Asc or Desc throws.
            string direction = Convert.ToString(sortType).Trim();
            if (direction.Length == 0
                || string.Equals(direction, "Asc", StringComparison.OrdinalIgnoreCase)
                || string.Equals(direction, "Desc", StringComparison.OrdinalIgnoreCase))
            {
                // The caller's casing is kept, e.g. "desc" is returned unchanged, which SQL
                // accepts.
                return direction;
            }
            throw new ArgumentException("排序方式无效。", "sortType");
        }

        #region IDataAccessible 成员
        /// <summary>
        /// 每次访问都打开并关闭自己的连接，这里没有要关闭的。
        /// </summary>
        public void Close()
        {
        }

        /// <summary>
        /// 改变类别的显示顺序，规则与 SQLite 数据访问相同：'1' 排在兄弟类别之后，'2' 排到 9，
        /// 其它插入到兄弟类别的位置，其后的同级类别依次后移。
        /// </summary>
        public void ChangeRank(char changeType, string parentInfoType, string currentInfoType, string brotherInfoType, int brotherRank)
        {
            // Built once and shared by whichever branch runs; each branch uses it in a single
            // statement only.
            OleDbParameter current = NewParam("@CurrentType", currentInfoType);
            // '1' puts the current type one rank after its brother: a brother at rank 4 gives rank
            // 5, and no other sibling is touched.
            if (changeType == '1')
            {
                SqlHelper.ExecuteNonQuery("Update Info_Type Set DispRank=@Rank Where InfoType=@CurrentType",
                    new OleDbParameter[] { NewParam("@Rank", brotherRank + 1), current });
                return;
            }
            if (changeType == '2')
            {
                // '2' sets rank 9 whatever brotherRank is.
                SqlHelper.ExecuteNonQuery("Update Info_Type Set DispRank=9 Where InfoType=@CurrentType", new OleDbParameter[] { current });
                return;
            }
            // Any other change type inserts at the brother's rank, shifting siblings at that rank
            // or later down by one first. Root siblings are the one-character codes; otherwise
            // siblings are the parent code plus exactly two characters. Example: siblings ranked
            // 1, 2, 3 with brotherRank 2 become 1, 3, 4, then the current type takes 2.
            if (parentInfoType == null)
                SqlHelper.ExecuteNonQuery("Update Info_Type Set DispRank=DispRank+1 Where Len(InfoType)=1 and DispRank>=@Rank",
                    new OleDbParameter[] { NewParam("@Rank", brotherRank) });
            else
                SqlHelper.ExecuteNonQuery("Update Info_Type Set DispRank=DispRank+1 Where InfoType Like @ParentType + '__' and DispRank>=@Rank",
                    new OleDbParameter[] { NewParam("@ParentType", parentInfoType), NewParam("@Rank", brotherRank) });
            // Must run after the shift: if the current type is itself a sibling at or after
            // brotherRank, the shift moved it too, and this statement sets its final rank.
            SqlHelper.ExecuteNonQuery("Update Info_Type Set DispRank=@Rank Where InfoType=@CurrentType",
                new OleDbParameter[] { NewParam("@Rank", brotherRank), current });
        }

        /// <summary>
        /// 删除某天的资料数统计。
        /// </summary>
        public bool DelTotalInfo(string totalDate)
        {
            // Returns true whether or not a row for that date existed.
            SqlHelper.ExecuteNonQuery("Delete From Day_Total Where TotalDate=@TotalDate", new OleDbParameter[] { NewParam("@TotalDate", totalDate) });
            return true;
        }

        /// <summary>
        /// 修改某天的资料数统计。
        /// </summary>
        public bool ModTotalInfo(string totalDate, int infoCount)
        {
            // The parameters are listed in the order their placeholders appear, InfoCount before
            // TotalDate, since OleDb binds them by position rather than by name; the same rule
            // holds for every parameter array in this class.
            SqlHelper.ExecuteNonQuery("Update Day_Total Set InfoCount=@InfoCount Where TotalDate=@TotalDate",
                new OleDbParameter[] { NewParam("@InfoCount", infoCount), NewParam("@TotalDate", totalDate) });
            return true;
        }

        public bool IsClosed
        {
            // Always reports closed, in line with Close having nothing to release.
            get { return true; }
        }

        public bool AddLog(string oprUser, string importance, string logTitle, string logInfo)
        {
            // Forwards to the application's shared log module and reports success without checking
            // anything.
            EvnoRel.Utility.ApplicationDataModule.Instance.LogModule.AddLog(oprUser, importance, logTitle, logInfo);
            return true;
        }

        /// <summary>
        /// 获取新类别的代码。
        /// </summary>
        /// <param name="parentType">父类别代码。</param>
        /// <returns>返回新类别的代码。</returns>
        public string GetNewInfoType(string parentType)
        {
            string newInfoType = null;
            string sql = null;
            //新添一个顶级类别
            if (parentType == null)
            {
                // Top-level codes are single characters: the next one is the character after the
                // highest, e.g. a highest code of "C" gives "D".
                sql = "Select Chr(Asc(Max(InfoType))+1) From Info_Type Where Len(InfoType)=1 ";
                newInfoType = SqlHelper.ExecuteScalar(sql).ToString();
                // With no top-level category yet the result is null, and the first code is "A".
                if (newInfoType.Length == 0)
                    newInfoType = "A";
            }
                //添加一个子级类别
            else
            {
                //检查当前下级类别代码
                sql = "Select Max(InfoType) From Info_Type Where InfoType Like @ParentType + '__' ";
                // Child codes are the parent code plus two digits, so '__' limits the Max to
                // direct children and leaves out deeper codes such as the parent plus four
                // characters.
                object obj = SqlHelper.ExecuteScalar(sql, new OleDbParameter[] { NewParam("@ParentType", parentType) });
                //没有子级类别
                if (obj == null)
                {
                    // ExecuteScalar returns null when no row comes back; Max over no rows gives
                    // DBNull instead, whose ToString is empty and is handled by the next check.
                    newInfoType = parentType + "01";
                }
                else
                {
                    if (obj.ToString() == "")
                    {
                        newInfoType = parentType + "01";
                    }
                    else
                    {
                        //获取类别代码末尾
                        string infoType = obj.ToString(); //b:下级类别代码，如0105
                        // The last two characters hold the child number: for parent "A" with
                        // highest child "A03", "03" parses to 3 and "d2" pads 4 to give "A04".
                        infoType = infoType.Substring(infoType.Length - 2, 2);
                        newInfoType = parentType + (int.Parse(infoType) + 1).ToString("d2");
                    }
                }
            }
            return newInfoType;
        }

        /// <summary>
        /// 添加类别。
        /// </summary>
        /// <param name="parentType">父类别代码。</param>
        /// <param name="typeDesc">类别名称。</param>
        /// <param name="isBaseType">顶级类别标志。</param>
        /// <param name="newType">新类别代码。</param>
        public bool AddInfoType(string parentType, string typeDesc, bool isBaseType, out string newType)
        {
            // Siblings are matched by code length: "_" selects the one-character root codes,
            // parentType + "__" the parent's direct children.
            string sql = "Select Count(*) From Info_Type Where TypeDesc=@TypeDesc and InfoType Like @Siblings ";
            // 根类别代码为一个字符，子类别代码为父类别代码加两个字符
            OleDbParameter[] parms = new OleDbParameter[] { NewParam("@TypeDesc", typeDesc), NewParam("@Siblings", parentType == null ? "_" : parentType + "__") };
            //查询相同父节点下是否有相同的类别名称
            if (Convert.ToInt32(SqlHelper.ExecuteScalar(sql, parms)) == 1)
            {
                // A name already held by a sibling stops the add: no code is generated and nothing
                // is written.
                newType = null;
                return false;
            }
            // The code is produced before the insert so that both the new row and the log message
            // can use it.
            newType = GetNewInfoType(parentType);
            //添加类别
            // As in the SQLite provider, the new category takes the current highest display rank,
            // or 9 in an empty table.
            object maxRank = SqlHelper.ExecuteScalar("Select Max(DispRank) From Info_Type");
            sql = "Insert Into Info_Type Values(@InfoType, @TypeDesc, @IsBaseType, @DispRank) ";
            // The values bind positionally to the table's columns in the order code, name, base
            // flag, rank.
            parms = new OleDbParameter[] { NewParam("@InfoType", newType), NewParam("@TypeDesc", typeDesc), NewParam("@IsBaseType", isBaseType),
                NewParam("@DispRank", maxRank == null || maxRank == DBNull.Value ? 9 : maxRank) };
            SqlHelper.ExecuteNonQuery(sql, parms);
            //添加日志
            EvnoRel.Utility.ApplicationDataModule.Instance.LogModule.AddLog(
                "Admin", "2", "添加日志类别", "添加了一个名称为“" + typeDesc + "”，代码为“" + newType + "”的新类别，父类别是" + parentType + "。");
            return true;
        }

        /// <summary>
        /// 修改信息所属的类别。
        /// </summary>
        /// <param name="infoType">类别代码。</param>
        /// <param name="newTypeDesc">新类别名称。</param>
        public bool ModInfoType(string infoType, string newTypeDesc)
        {
            //保存以前的类别名称
            string oldType = GetTypeEntireDescr(infoType, false);
            // The old full description was read just before this update and the new one is read
            // just after it, so those two calls must stay on either side of this statement.
            string sql = "Update Info_Type Set TypeDesc=@TypeDesc Where InfoType=@InfoType ";
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { NewParam("@TypeDesc", newTypeDesc), NewParam("@InfoType", infoType) });
            //所有以修改类别为基础，并且有信息存储的类别都要修改
            string newTypeDescr = GetTypeEntireDescr(infoType, false);
            // Replaces the description prefix of notes in this category's subtree whose
            // description is longer than the old one: with old "Work->Docs" (10 characters)
            // renamed to "Work->Papers", a note holding "Work->Docs->Old" keeps Mid from position
            // 11, "->Old", and becomes "Work->Papers->Old".
            sql = "Update Info Set InfoTypeDesc=@TypeDesc+Mid(InfoTypeDesc,{0},Len(InfoTypeDesc)-{1}) Where InfoType Like @InfoType + '%' and Len(InfoTypeDesc)>{2} ";
            // The lengths are written into the SQL text as numbers; only the new description and
            // the code are sent as parameters.
            sql = string.Format(sql, oldType.Length + 1, oldType.Length, oldType.Length);
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { NewParam("@TypeDesc", newTypeDescr), NewParam("@InfoType", infoType) });
            //单独修改当前类别的类别名称
            sql = "Update Info Set InfoTypeDesc=@TypeDesc Where InfoType=@InfoType ";
            // Notes filed directly under the renamed type hold exactly the old description, which
            // the length test above skips, so they get the new full description here.
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { NewParam("@TypeDesc", newTypeDescr), NewParam("@InfoType", infoType) });
            //添加日志
            EvnoRel.Utility.ApplicationDataModule.Instance.LogModule.AddLog(
                "Admin", "2", "重命名类别", "将一个名称为“" + oldType + "”，代码为“" + infoType + "”的类别重命名为“" + newTypeDescr + "”。");

            return true;
        }

        /// <summary>
        /// 删除类别。
        /// </summary>
        /// <param name="infoType">类别代码。</param>
        /// <returns>0:否; 1:是。</returns>
        public bool DelInfoType(string infoType)
        {
            //删除信息类别相关类别的所有信息
            string sql = "Delete From Info Where InfoType Like @InfoType + '%' ";
            // The prefix match covers the type and every descendant, e.g. "A01" also matches
            // "A0102"; notes are removed first, then the types themselves.
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { NewParam("@InfoType", infoType) });
            //删除相关类别
            sql = "Delete From Info_Type Where InfoType Like @InfoType + '%' ";
            // Same prefix match, so the category and its whole subtree of types go.
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { NewParam("@InfoType", infoType) });
            //添加日志
            EvnoRel.Utility.ApplicationDataModule.Instance.LogModule.AddLog(
                "Admin", "3", "删除资料类别", "删除了代码为“" + infoType + "”的类别，该类别下的所有子类别和资料将被删除！");

            return true;
        }

        /// <summary>
        /// 修改单条资料的类别。
        /// </summary>
        /// <param name="infoId">信息ID。</param>
        /// <param name="oldInfoType">旧的类别。</param>
        /// <param name="oldTypeDesc">旧类别的名称。</param>
        /// <param name="newInfoType">新的类别。</param>
        public bool ModSingleInfoType(string infoId, string oldInfoType, string oldTypeDesc, string newInfoType)
        {
            //获取新的类别描述
            string newTypeDesc = GetTypeEntireDescr(newInfoType, false);
            //修改类别、类别描述
            string sql = "Update Info Set InfoType=@InfoType,InfoTypeDesc=@InfoTypeDesc Where InfoId=@InfoId ";
            // The stored description is rebuilt from the type table for newInfoType, giving the
            // full path such as "Work->Papers"; oldTypeDesc only feeds the log text.
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { NewParam("@InfoType", newInfoType),
                NewParam("@InfoTypeDesc", newTypeDesc), NewParam("@InfoId", infoId) });
            //添加日志
            EvnoRel.Utility.ApplicationDataModule.Instance.LogModule.AddLog(
                "Admin", "1", "修改单条资料类别", "将ID为“" + infoId + "”的资料类别从“" + oldTypeDesc + "”修改为“" + newTypeDesc + "”");
            return true;
        }

        /// <summary>
        /// 移动信息类别。
        /// </summary>
        /// <param name="oldInfoType">被移动的类别。</param>
        /// <param name="oldParentInfoType">父级类别。</param>
        /// <param name="newParentInfoType">新的父级类别。</param>
        /// <param name="oldInfoTypeEntireDesc">移动前的类别描述。</param>
        /// <param name="newInfoTypeEntireDesc">移动后的类别描述。</param>
        /// <param name="oldParentHasNotChild">标志是否父级类别是否没有其他子级类别。</param>
        /// <param name="newInfoType">返回新类别。</param>
        public bool MoveInfoType(string oldInfoType, string oldParentInfoType, string newParentInfoType,
            string oldInfoTypeEntireDesc, string newInfoTypeEntireDesc, bool oldParentHasNotChild, out string newInfoType)
        {
            //获取新的类别代码。
            newInfoType = GetNewInfoType(newParentInfoType);
            //修改类别代码
            string sql = "Update Info_Type Set InfoType=@NewInfoType+Mid(InfoType,{0},Len(InfoType)-{1}) Where InfoType Like @OldInfoType + '%' ";
            // The new code comes from the new parent's next free child number and replaces the old
            // prefix in every code of the subtree: moving "B02" (length 3) to "A04" keeps each
            // tail from position 4, so "B02" becomes "A04" and "B0201" becomes "A0401".
            sql = string.Format(sql, oldInfoType.Length + 1, oldInfoType.Length);
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { NewParam("@NewInfoType", newInfoType), NewParam("@OldInfoType", oldInfoType) });
            //修改父类别为非基类
            sql = "Update Info_Type Set IsBaseType=0 Where InfoType=@InfoType";
            // The new parent now has a child, so its IsBaseType flag is cleared; when the caller
            // reports the old parent left without children, the next statement sets that flag on
            // it instead.
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { NewParam("@InfoType", newParentInfoType) });
            //没有其他子类别的旧父类别改为基类
            if (oldParentHasNotChild)
                SqlHelper.ExecuteNonQuery("Update Info_Type Set IsBaseType=1 Where InfoType=@InfoType", new OleDbParameter[] { NewParam("@InfoType", oldParentInfoType) });
            //修改资料里的类别代码、类别描述
            sql = "Update Info Set InfoType=@NewInfoType+Mid(InfoType,{0},Len(InfoType)-{1}),InfoTypeDesc=@NewTypeDesc+Mid(InfoTypeDesc,{2},Len(InfoTypeDesc)-{3}) Where InfoType Like @OldInfoType + '%' ";
            // Notes in the moved subtree get the same code rewrite, and their description prefix
            // oldInfoTypeEntireDesc is swapped for newInfoTypeEntireDesc by length in the same
            // way; both descriptions come from the caller and must match what the notes store.
            sql = string.Format(sql, oldInfoType.Length + 1, oldInfoType.Length,
                oldInfoTypeEntireDesc.Length + 1, oldInfoTypeEntireDesc.Length);
            // Info_Type has already been rewritten, but this statement matches Info rows, which
            // still hold the old codes, so the old prefix is the right filter here.
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { NewParam("@NewInfoType", newInfoType),
                NewParam("@NewTypeDesc", newInfoTypeEntireDesc), NewParam("@OldInfoType", oldInfoType) });

            //添加日志
            EvnoRel.Utility.ApplicationDataModule.Instance.LogModule.AddLog(
                "Admin", "2", "移动类别", "将类型为“" + oldInfoTypeEntireDesc + "”的资料移动到“" + newInfoTypeEntireDesc + "”下面。");
            return true;
        }
        #endregion


        #region IDataAccessible 成员


        /// <summary>
        /// 添加信息。
        /// </summary>
        /// <param name="infoId">新的信息ID。</param>
        /// <param name="ctArr">资料添加表示层传递过来的资料参数数组，其中包括：ID号；名称；主体(是否携带格式)；摘要；RTF主体；作者；年龄；
        ///制约(是否携带格式)；摘要；RTF制约；在本系统中的状态；资料类别；资料类别名称。</param>
        public bool AddInfo(out string infoId, params string[] ctArr)
        {
            //获取新的ID
            string sql = "Select Max(InfoId)+1 From Info ";
            // The new ID is one above the highest stored ID, returned as text.
            infoId = SqlHelper.ExecuteScalar(sql).ToString();
            // Max over an empty table is null: the first note gets ID 1.
            if (infoId.Length == 0)
                infoId = "1";
            //插入资料
            ctArr[0] = infoId;
            // The caller's slot 0 has just been replaced by the new ID; both format flags are
            // written as true and EmbodyTime as the database's current time.
            sql = "Insert Into Info(InfoId,InfoTitle,IsRTF,Content,ContentAbstract,RTFContent,InfoAuthor,AuthorAge,RIsRTF,InfoRemark,InfoRemarkAbstract,RTFRemark,EmbodyTime,InfoStatus,InfoType,InfoTypeDesc) " +
                "Values(@InfoId,@InfoTitle,true,@Content,@ContentAbstract,@RTFContent,@InfoAuthor,@AuthorAge,true,@InfoRemark,@InfoRemarkAbstract,@RTFRemark,Now(),@InfoStatus,@InfoType,@InfoTypeDesc) ";
            // Thirteen values bind in order to the thirteen placeholders: ID, title, content,
            // content abstract, RTF content, author, age, remark, remark abstract, RTF remark,
            // status, type, type description. ctArr needs at least that many entries, and since
            // the @P names differ from those in the SQL, only position links them.
            OleDbParameter[] parms = new OleDbParameter[13];
            for (int i = 0; i < parms.Length; i++)
            {
                parms[i] = NewParam("@P" + i, ctArr[i]);
            }
            // After the insert, AddTotalInfo raises today's Day_Total count by one before the log
            // entry is written.
            SqlHelper.ExecuteNonQuery(sql, parms);
            //添加具体条目统计
            AddTotalInfo();
            //添加日志
            EvnoRel.Utility.ApplicationDataModule.Instance.LogModule.AddLog(
                "Admin", "1", "添加资料", "添加了一条标题为“" + ctArr[1] + "”的资料。");
            return true;
        }


        /// <summary>
        /// 删除资料。
        /// </summary>
        /// <param name="infoId">信息Id。</param>
        /// <param name="embodyDate">资料添加日期。</param>
        public bool DelInfo(string infoId, string embodyDate)
        {
            //删除资料
            string sql = "Delete From Info Where InfoId=@InfoId ";
            // embodyDate must equal the TotalDate of the day the note was added for that day's
            // count to drop; the note is deleted even if no Day_Total row matches.
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { NewParam("@InfoId", infoId) });
            //减少资料录入那一天的资料数统计
            SqlHelper.ExecuteNonQuery("Update Day_Total Set InfoCount=InfoCount-1 Where TotalDate=@TotalDate",
                new OleDbParameter[] { NewParam("@TotalDate", embodyDate) });

            //添加日志
            EvnoRel.Utility.ApplicationDataModule.Instance.LogModule.AddLog(
                "Admin", "3", "删除资料", "删除了一条ID为“" + infoId + "”的资料！");

            return true;
        }


        /// <summary>
        /// 修改资料。
        /// </summary>
        /// <param name="infoId">ID号。</param>
        /// <param name="ctArr">资料添加表示层传递过来的参数数组，其中包括：名称；主体；摘要；RTF主体；
        /// 作者；年龄；制约；摘要；RTF制约；在本系统中的状态。</param>
        public bool ModInfo(string infoId, params object[] ctArr)
        {
            // Unlike AddInfo, both format flags come from the caller and LastUpdateTime is stamped
            // with the current time; no log entry is written.
            string sql = "Update Info Set InfoTitle=@InfoTitle,IsRTF=@IsRTF,Content=@Content,ContentAbstract=@ContentAbstract, " +
                "RTFContent=@RTFContent,InfoAuthor=@InfoAuthor,AuthorAge=@AuthorAge,RIsRTF=@RIsRTF,InfoRemark=@InfoRemark, " +
                "InfoRemarkAbstract=@InfoRemarkAbstract,RTFRemark=@RTFRemark,LastUpdateTime=Now(),InfoStatus=@InfoStatus " +
                "Where InfoId=@InfoId";
            // Size 60 limits the title value sent to 60 characters.
            OleDbParameter param0 = new OleDbParameter("@InfoTitle", OleDbType.VarChar, 60);
            param0.Value = ctArr[0];
            // ctArr is read by index: 0 title, 1 IsRTF, 2 content, 3 content abstract, 4 RTF
            // content, 5 author, 6 age, 7 RIsRTF, 8 remark, 9 remark abstract, 10 RTF remark, 11
            // status; these parameters are built directly, without NewParam's null-to-empty
            // conversion.
            OleDbParameter param1 = new OleDbParameter("@IsRTF", ctArr[1]);
            OleDbParameter param2 = new OleDbParameter("@Content", ctArr[2]);
            OleDbParameter param3 = new OleDbParameter("@ContentAbstract", ctArr[3]);
            OleDbParameter param4 = new OleDbParameter("@RTFContent", ctArr[4]);
            OleDbParameter param5 = new OleDbParameter("@InfoAuthor", ctArr[5]);
            OleDbParameter param6 = new OleDbParameter("@AuthorAge", ctArr[6]);
            OleDbParameter param7 = new OleDbParameter("@RIsRTF", ctArr[7]);
            OleDbParameter param8 = new OleDbParameter("@InfoRemark", ctArr[8]);
            OleDbParameter param9 = new OleDbParameter("@InfoRemarkAbstract", ctArr[9]);
            OleDbParameter param10 = new OleDbParameter("@RTFRemark", ctArr[10]);
            OleDbParameter param11 = new OleDbParameter("@InfoStatus", ctArr[11]);
            // The ID comes last, matching the Where placeholder that follows all the Set
            // placeholders.
            OleDbParameter param12 = NewParam("@InfoId", infoId);
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { param0, param1, param2, param3, param4, param5,
                param6, param7, param8, param9, param10, param11, param12 });

            return true;
        }


        /// <summary>
        /// 添加关键词。
        /// </summary>
        /// <param name="keyword">关键词。</param>
        /// <param name="infoId">关键词相关联的资料ID。</param>
        ///<returns>0:不成功;1:成功只添加关系;2:成功添加关系和关键词;3:该关系已存在。</returns>
        public short AddKeyword(string keyword, int infoId)
        {
            //检查添加的关系是否已经存在
            string sql = "Select Count(ikr.InfoId) From Info_Key_Relate ikr, Info_Keyword ik " +
                "Where ik.Keyword=@Keyword and ikr.InfoId=@InfoId and ik.KeywordId=ikr.KeywordId ";
            // A count above zero means this keyword is already linked to this note: nothing is
            // written and 3 is returned.
            int count = Convert.ToInt32(SqlHelper.ExecuteScalar(sql, new OleDbParameter[] { NewParam("@Keyword", keyword), NewParam("@InfoId", infoId) }));
            if (count > 0) return 3;

            //获取此关键词的ID
            sql = "Select KeywordId From Info_Keyword Where Keyword=@Keyword ";
            // Convert.ToInt32 turns the null from an unknown keyword into 0, which sends control
            // to the branch that creates the keyword.
            int keywordId = Convert.ToInt32(SqlHelper.ExecuteScalar(sql, new OleDbParameter[] { NewParam("@Keyword", keyword) }));
            //如果有该关键词，则直接添加関系，否则先添加关键词（新的关键词），再作添加關系处理
            if (keywordId > 0)
            {
                // Both IDs are ints and are formatted straight into the statement text.
                sql = "Insert Into Info_Key_Relate Values({0}, {1}) ";
                sql = string.Format(sql, infoId, keywordId);
                SqlHelper.ExecuteNonQuery(sql);
                // 1: an existing keyword was linked, and no log entry is made on this path.
                return 1;
            }
            else
            {
                sql = "Select Max(KeywordId) From Info_Keyword ";
                // The new keyword ID is the highest existing ID plus one.
                // Max over an empty table is null: the first keyword gets ID 1.
                object maxId = SqlHelper.ExecuteScalar(sql);
                keywordId = (maxId == DBNull.Value ? 0 : Convert.ToInt32(maxId)) + 1;
                // The values fill the table's columns in its own order, keyword text first, then
                // ID.
                sql = "Insert Into Info_Keyword Values(@Keyword,@KeywordId) ";
                SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { NewParam("@Keyword", keyword), NewParam("@KeywordId", keywordId) });
                sql = "Insert Into Info_Key_Relate Values({0}, {1}) ";
                sql = string.Format(sql, infoId, keywordId);
                SqlHelper.ExecuteNonQuery(sql);

                //添加日志
                EvnoRel.Utility.ApplicationDataModule.Instance.LogModule.AddLog(
                    "Admin", "1", "添加关键词或关系", "添加了一个关键词或关系，关键词：“" + keyword + "”，资料ID：“" + infoId + "”。");
                // 2: a new keyword was created and linked to the note.
                return 2;
            }
        }

        /// <summary>
        /// 删除关系。
        /// </summary>
        /// <param name="keywordId">关键词ID。</param>
        /// <param name="infoId">资料ID。</param>
        public bool DelRelation(string keywordId, string infoId)
        {
            string sql = "Delete From Info_Key_Relate Where InfoId=@InfoId and KeywordId=@KeywordId ";
            // Removes only the link; the keyword row stays even when no note uses it any more.
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { NewParam("@InfoId", infoId), NewParam("@KeywordId", keywordId) });

            //添加日志
            EvnoRel.Utility.ApplicationDataModule.Instance.LogModule.AddLog(
                "Admin", "1", "删除关系", "删除关系，关键词ID：“" + keywordId + "”，资料ID：“" + infoId + "”。");
            return true;
        }


        /// <summary>
        /// 删除关键词。
        /// </summary>
        /// <param name="keywordId">关键词ID。</param>
        public bool DelKeyword(string keywordId)
        {
            //删除全部关联关系
            string sql = "Delete From Info_Key_Relate Where KeywordId=@KeywordId ";
            // Links are deleted first so none is left pointing at the removed keyword.
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { NewParam("@KeywordId", keywordId) });
            //删除关键词
            sql = "Delete From Info_Keyword Where KeywordId=@KeywordId ";
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { NewParam("@KeywordId", keywordId) });

            //添加日志
            EvnoRel.Utility.ApplicationDataModule.Instance.LogModule.AddLog(
                "Admin", "2", "删除关键词", "删除关键词，关键词ID：“" + keywordId + "”。");
            return true;
        }


        /// <summary>
        /// 添加资料总数。
        /// </summary>
        public bool AddTotalInfo()
        {
            string dayDate = System.DateTime.Now.ToString("yyyy/MM/dd");
            // Today's row is found by comparing TotalDate with the database's current date
            // formatted as 'yyyy-MM-dd'.
            string sql = "Select InfoCount From Day_Total Where TotalDate=Format(Now(),'yyyy-MM-dd') ";
            //判断条目是否存在
            object obj = SqlHelper.ExecuteScalar(sql);
            // ExecuteScalar returns null when there is no row for today, so an existing row leads
            // to an increment and a missing one to an insert with count 1.
            if (obj != null)
            {
                //执行修改命令
                sql = "Update Day_Total Set InfoCount=InfoCount+1 Where TotalDate=Format(Now(),'yyyy-MM-dd') ";
            }
            else
            {
                //执行添加新条目命令
                sql = "Insert Into Day_Total Values('" + dayDate + "', 1)";
            }
            SqlHelper.ExecuteNonQuery(sql);
            return true;
        }


        /// <summary>
        /// 加密资料。
        /// </summary>
        /// <param name="infoId">信息ID。</param>
        public bool EncryptInfo(string infoId)
        {
            // Only the status value changes, to '2'; DecryptInfo sets it back to '1'.
            string sql = "Update Info Set InfoStatus='2' Where InfoId=@InfoId";
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { NewParam("@InfoId", infoId) });

            //添加日志
            EvnoRel.Utility.ApplicationDataModule.Instance.LogModule.AddLog(
                "Admin", "1", " 资料加密", "对ID为“" + infoId + "”的资料加密。");
            return true;
        }


        /// <summary>
        /// 解密资料。
        /// </summary>
        /// <param name="infoId">信息ID。</param>
        public bool DecryptInfo(string infoId)
        {
            string sql = "Update Info Set InfoStatus='1' Where InfoId=@InfoId";
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { NewParam("@InfoId", infoId) });

            //添加日志
            EvnoRel.Utility.ApplicationDataModule.Instance.LogModule.AddLog(
                "Admin", "1", " 资料解密", "对ID为“" + infoId + "”的资料解密。");
            return true;
        }


        /// <summary>
        /// 获取类别。
        /// </summary>
        /// <param name="parentType">父类别的类别代码,如果是null则是获取所有最上级的类别代码，如果是all则是获取全部类别代码。</param>
        /// <returns>返回所有满足条件的类别代码(信息类别、资料类别、类别代码)。</returns>
        public DataTable GetInfoType(string parentType)
        {
            string sql = "Select * From Info_Type";
            OleDbParameter[] parms = new OleDbParameter[0];
            // Null or empty asks for the top level of one-character codes; "all" leaves the query
            // unfiltered; any other value lists the direct children, the parent code plus two
            // characters.
            if (string.IsNullOrEmpty(parentType))
            {
                sql += " Where Len(InfoType)=1";
            }
            else if (parentType != "all")
            {
                sql += " Where InfoType Like @ParentType + '__'";
                parms = new OleDbParameter[] { NewParam("@ParentType", parentType) };
            }
            // Every branch sorts by DispRank, so the order set by ChangeRank is the order
            // returned.
            sql += " Order By DispRank Asc";
            DataTable dt = new DataTable("Info");
            SqlHelper.FillDataTable(sql, dt, parms);
            return dt;
        }


        /// <summary>
        /// 获取类别描述。
        /// </summary>
        /// <param name="infoType">类别代码。</param>
        /// <returns>返回某个类别的类别描述。</returns>
        public string GetTypeDesc(string infoType)
        {
            string sql = "Select TypeDesc From Info_Type Where InfoType=@InfoType";
            // Trim strips surrounding spaces from the stored name before use, e.g. before
            // GetTypeEntireDescr joins names with "->".
            return SqlHelper.ExecuteScalar(sql, new OleDbParameter[] { NewParam("@InfoType", infoType) }).ToString().Trim();
        }


        /// <summary>
        /// 获取类别的完整描述。
        /// </summary>
        /// <param name="infoType">类别代码。</param>
        /// <param name="ifDispInfoCount">返回的类别描述中是否包含该类别下的资料数量，true-是；false-否。</param>
        /// <returns></returns>
        public string GetTypeEntireDescr(string infoType, bool ifDispInfoCount)
        {
            if (string.IsNullOrEmpty(infoType))
            {
                // A null or empty code has no path, so null is returned.
                return null;
            }
            string typeEntireDescr = string.Empty;
            //获取各被分割的类别，如分割0402为04和02
            for (int i = 1; i <= infoType.Length; i += 2)
            {
                // Prefixes of length 1, 3, 5 and so on follow the code layout: "A0102" yields "A",
                // "A01" and "A0102", whose names joined give e.g. "Work->Docs->Old".
                string subInfoType = infoType.Substring(0, i);
                //获取各类别代码描述
                typeEntireDescr += GetTypeDesc(subInfoType) + "->";
            }
            // Drops the "->" left after the last name.
            typeEntireDescr = typeEntireDescr.Substring(0, typeEntireDescr.Length - 2);
            return typeEntireDescr;
        }


        /// <summary>
        /// 获取全部信息，供显示第一个表使用。
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllInfo()
        {
            //搜索的信息资源类别下的信息
            string sql = "Select InfoId,InfoTitle,Content,ContentAbstract,InfoType,InfoTypeDesc,InfoAuthor,AuthorAge,"
                + "InfoRemark,InfoRemarkAbstract,EmbodyTime,InfoStatus From Info";
            // Returns every note without the RTF columns and in no set order.
            DataTable dt = new DataTable();
            SqlHelper.FillDataTable(sql, dt);
            return dt;
        }

        /// <summary>
        /// 检索单条资料。
        /// </summary>
        /// <param name="infoId">资料ID。</param>
        public DataRow GetSinInfo(string infoId)
        {
            string sql = "Select InfoId,InfoTitle,IsRTF,Content,ContentAbstract,RTFContent,InfoType,InfoTypeDesc,InfoAuthor,AuthorAge,"
                + "RIsRTF,InfoRemark,InfoRemarkAbstract,RTFRemark,EmbodyTime,LastUpdateTime,InfoStatus From Info Where InfoId=@InfoId";
            DataTable dt = new DataTable();
            SqlHelper.FillDataTable(sql, dt, new OleDbParameter[] { NewParam("@InfoId", infoId) });
            // An unknown ID gives null instead of a row; otherwise the first row is returned.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            return dt.Rows[0];
        }


        /// <summary>
        /// 检索资料。
        /// </summary>
        /// <param name="searchParams">各检索参数。</param>
        public DataSet RetrieveInfo(SearchParams searchParams)
        {
            DataSet ds = new DataSet();
            //检索最新信息
            if (searchParams.DBSType == DBSearchType.TypeList)
            {
                // Top takes every row up to the end of the requested page, e.g. PageSize 20 and
                // PageIndex 3 give Top 60; PageIndex 0 gives Top 0.
                StringBuilder sqlTop = new StringBuilder("Select Top ");
                sqlTop.Append(searchParams.PageSize * searchParams.PageIndex);
                sqlTop.Append(" InfoId,InfoTitle,ContentAbstract,InfoType,InfoTypeDesc,");
                sqlTop.Append("InfoAuthor,AuthorAge,InfoRemarkAbstract,EmbodyTime,InfoStatus From Info");
                sqlTop.Append(" Where InfoType=@InfoType");
                sqlTop.Append(" Order By ");
                // The sort field and direction pass through the checks at the top of the class
                // because they go into the SQL text; an invalid value throws ArgumentException
                // before any query runs.
                sqlTop.Append(InfoSortField(searchParams.SortField));
                sqlTop.Append(" ");
                sqlTop.Append(SortDirection(searchParams.SortType));
                // In this mode Keywords[0] holds the category code, matched exactly, so notes in
                // subcategories are not included.
                SqlHelper.FillDataSet(sqlTop.ToString(), ds, new OleDbParameter[] { NewParam("@InfoType", searchParams.Keywords[0]) });
            }
            //检索特定信息
            else if (searchParams.DBSType == DBSearchType.Keywords)	//检索单个关键字
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                StringBuilder sqlSinKey = new StringBuilder("Select i.InfoId,i.InfoTitle,i.ContentAbstract,i.InfoType,i.InfoTypeDesc,");
                sqlSinKey.Append("i.InfoAuthor,i.AuthorAge,i.InfoRemarkAbstract,i.EmbodyTime,i.InfoStatus");
                sqlSinKey.Append(" From Info i, Info_Keyword ik,Info_Key_Relate ikr");
                // The first keyword is joined directly; the date bounds and any further keywords
                // narrow the result with And.
                sqlSinKey.Append(" Where i.InfoId=ikr.InfoId and ikr.KeywordId=ik.KeywordId and ik.Keyword=@Keyword0 ");
                parms.Add(NewParam("@Keyword0", searchParams.Keywords[0]));
                if (!string.IsNullOrEmpty(searchParams.BeginDate))
                {
                    sqlSinKey.Append(" and i.EmbodyTime>=@BD");
                    parms.Add(NewParam("@BD", searchParams.BeginDate));
                }
                if (!string.IsNullOrEmpty(searchParams.EndDate))
                {
                    sqlSinKey.Append(" and i.EmbodyTime<=@ED");
                    parms.Add(NewParam("@ED", searchParams.EndDate));
                }
                //多个关键词的处理
                if (searchParams.Keywords.Count >= 2)   //两个及以上关键词
                {
                    // A second keyword keeps only notes also linked to it; with exactly three
                    // keywords a subquery nested inside this one adds the third, and the closing
                    // parenthesis below ends the outer subquery.
                    sqlSinKey.Append(" and i.InfoId in (Select Distinct ikr.InfoId From Info_Keyword ik,Info_Key_Relate ikr");
                    sqlSinKey.Append(" Where ikr.KeywordId=ik.KeywordId and ik.Keyword=@Keyword1");
                    parms.Add(NewParam("@Keyword1", searchParams.Keywords[1]));
                    if (searchParams.Keywords.Count == 3)//三个关键词
                    {
                        sqlSinKey.Append(" and ikr.InfoId in (Select Distinct ikr.InfoId From Info_Keyword ik,Info_Key_Relate ikr");
                        sqlSinKey.Append(" Where ikr.KeywordId=ik.KeywordId and ik.Keyword=@Keyword2)");
                        parms.Add(NewParam("@Keyword2", searchParams.Keywords[2]));
                    }
                    sqlSinKey.Append(")");
                }
                // Parameters were added in the order their placeholders appear: Keyword0, the
                // optional BD and ED, Keyword1, then Keyword2.
                SqlHelper.FillDataSet(sqlSinKey.ToString(), ds, parms.ToArray());
            }
            //检索全部信息
            else if (searchParams.DBSType == DBSearchType.All) //无条件
            {
                // All notes, newest first; a DBSType other than the three handled leaves the
                // DataSet empty.
                string sqlNonC = "Select InfoId,InfoTitle,ContentAbstract,InfoType,InfoTypeDesc,InfoAuthor,AuthorAge,"
                    + "InfoRemarkAbstract,EmbodyTime,InfoStatus From Info Order By EmbodyTime Desc ";
                SqlHelper.FillDataSet(sqlNonC, ds);
            }
            return ds;
        }



        /// <summary>
        /// 检索信息。
        /// </summary>
        /// <param name="ds">检索结果集。</param>
        public void RetrieveInfo(SearchParams searchParams, ref DataSet ds)
        {

        }


        /// <summary>
        /// 获取某个类别下的资料数量。
        /// </summary>
        /// <param name="infoType">资料类别代码。</param>
        /// <returns>返回某个类别下的资料数量。</returns>
        public int GetInfoCount(string infoType)
        {
            string sql = "Select Count(InfoId) From Info";
            OleDbParameter[] parms = new OleDbParameter[0];
            // Null or empty counts every note; otherwise only notes filed directly under that code
            // count, not those in its subcategories.
            if (!string.IsNullOrEmpty(infoType))
            {
                sql = sql + " Where InfoType=@InfoType";
                parms = new OleDbParameter[] { NewParam("@InfoType", infoType) };
            }
            return Convert.ToInt32(SqlHelper.ExecuteScalar(sql, parms));
        }


        /// <summary>
        /// 获取关键词。
        /// </summary>
        /// <param name="infoId">资料ID。</param>
        /// <returns>返回资料相关的关键词。</returns>
        public DataTable GetKeywords(string infoId)
        {
            // Returns the keyword rows linked to one note through the relation table.
            string sql = "Select ik.* From Info_Keyword ik, Info_Key_Relate ikr Where ikr.InfoId=@InfoId and ikr.KeywordId=ik.KeywordId ";
            DataTable dt = new DataTable();
            SqlHelper.FillDataTable(sql, dt, new OleDbParameter[] { NewParam("@InfoId", infoId) });
            return dt;
        }


        /// <summary>
        /// 获取关键词总数。
        /// </summary>
        /// <returns>返回系统中全部关键词总数。</returns>
        public int GetKWCount()
        {
            string sql = "Select Count(*) From Info_Keyword";
            return Convert.ToInt32(SqlHelper.ExecuteScalar(sql));
        }


        /// <summary>
        /// 获取总数。
        /// </summary>
        /// <returns>返回总数。</returns>
        public DataTable GetTotal(string beginDate, string endDate)
        {
            // Where 1=1 lets each optional date bound be appended with a leading "and"; the dates
            // are compared against TotalDate as given.
            string sql = "Select * From Day_Total Where 1=1 ";
            OleDbParameter param0 = null;
            OleDbParameter param1 = null;
            if (!string.IsNullOrEmpty(beginDate))
            {
                sql += " and TotalDate>=@BD ";
                param0 = new OleDbParameter("@BD", beginDate);
            }
            if (!string.IsNullOrEmpty(endDate))
            {
                sql += " and TotalDate<=@ED ";
                param1 = new OleDbParameter("@ED", endDate);
            }
            sql += "Order By TotalDate Desc ";
            DataTable dt = new DataTable();
            SqlHelper.FillDataTable(sql, dt, new OleDbParameter[] { param0, param1 });
            return dt;
        }


        /// <summary>
        /// 获取总数总数。
        /// </summary>
        /// <returns></returns>
        public int GetTotalCount(string beginDate, string endDate)
        {
            // Same optional date bounds as GetTotal, but the counts are summed instead of listed.
            string sql = "Select Sum(InfoCount) From Day_Total Where 1=1 ";
            OleDbParameter param0 = null;
            OleDbParameter param1 = null;
            if (!string.IsNullOrEmpty(beginDate))
            {
                sql += " and TotalDate>=@BD ";
                param0 = new OleDbParameter("@BD", beginDate);
            }
            if (!string.IsNullOrEmpty(endDate))
            {
                sql += " and TotalDate<=@ED ";
                param1 = new OleDbParameter("@ED", endDate);
            }
            // The sum of no rows is NULL: no notes count as 0.
            object total = SqlHelper.ExecuteScalar(sql, new OleDbParameter[] { param0, param1 });
            return total is DBNull ? 0 : Convert.ToInt32(total);
        }


        /// <summary>
        /// 检索系统日志。
        /// </summary>
        /// <param name="title">日志标题。</param>
        /// <param name="oprUser">操作用户。</param>
        /// <param name="imp">重要程度 3非常重要，2重要，1一般。</param>
        /// <param name="log">日志信息。</param>
        /// <param name="beginDate">开始日期。</param>
        /// <param name="endDate">结束日期。</param>
        /// <returns>返回符合条件的日志集。</returns>
        public DataTable GetSysLog(string title, string oprUser, string imp, string log, string beginDate, string endDate)
        {
            string sql = "Select * From Sys_Log Where 1=1 ";
            List<OleDbParameter> parms = new List<OleDbParameter>();
            if (!string.IsNullOrEmpty(title))
            {
                // Title and log text match anywhere inside the stored value, via '%' on both
                // sides.
                sql += "and LogTitle Like '%' + @LogTitle + '%' ";
                parms.Add(NewParam("@LogTitle", title));
            }
            // "所有" for the user and "4" for importance leave those filters off, just as an empty
            // value does.
            if (!string.IsNullOrEmpty(oprUser) && oprUser != "所有")
            {
                sql += "and OprUser = @OprUser ";
                parms.Add(NewParam("@OprUser", oprUser));
            }
            if (!string.IsNullOrEmpty(imp) && imp != "4")
            {
                sql += "and Importance=@Importance ";
                parms.Add(NewParam("@Importance", imp));
            }
            if (!string.IsNullOrEmpty(log))
            {
                sql += "and LogInfo Like '%' + @LogInfo + '%' ";
                parms.Add(NewParam("@LogInfo", log));
            }
            OleDbParameter param0 = null;
            OleDbParameter param1 = null;
            if (!string.IsNullOrEmpty(beginDate))
            {
                sql += " and LogDate>=@BD ";
                param0 = new OleDbParameter("@BD", beginDate);
            }
            if (!string.IsNullOrEmpty(endDate))
            {
                sql += " and LogDate<=@ED ";
                param1 = new OleDbParameter("@ED", endDate);
            }
            sql += "Order By LogDate Desc ";
            // The date parameters go last, after the text filters, matching the order of their
            // placeholders in the SQL.
            parms.Add(param0);
            parms.Add(param1);
            DataTable dt = new DataTable();
            SqlHelper.FillDataTable(sql, dt, parms.ToArray());
            return dt;
        }


        /// <summary>
        /// 执行自定义的Sql语句。
        /// </summary>
        /// <param name="sql">符合格式的语句。</param>
        public int ExecuteCustomNonQuery(string sql)
        {
            return 0;
        }


        /// <summary>
        /// 执行自定义的Sql语句，并返回数据集。
        /// </summary>
        /// <param name="sql">符合格式的语句。</param>
        /// <returns>返回数据集。</returns>
        public DataSet ExecuteCustomQuery(string sql)
        {
            return null;
        }
        #endregion
    }
}
