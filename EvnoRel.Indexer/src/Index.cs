/*
 * Keeps one shared static Lucene writer over the IndexFiles folder under the application base
 * directory, plus helpers that split search keywords. CreateIndex opens the writer, IndexString
 * adds one document from twelve positional strings, and Close or CloseWithoutOptimize commits and
 * releases it, leaving the field null. The merge properties read and write the open writer's live
 * settings, so they only take effect between CreateIndex and a close. Nothing in the class
 * synchronises access to the writer field.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using PanGu;
using PanGu.Framework;
using Lucene.Net.Index;
using Lucene.Net.Documents;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.TokenAttributes;
using Lucene.Net.Store;
using Lucene.Net.Util;
using EvnoRel.DornebexAnalyzer;

namespace EvnoRel.Indexer
{
    public class Index
    {

        /// <summary>
        /// This is null whenever no writer is open. IndexString and both close methods use it
        /// without checking.
        /// </summary>
        private static IndexWriter _writer;

        /// <summary>
        /// Opens a writer on the index folder; the log merge policy keeps the merge settings
        /// below adjustable on an open writer.
        /// </summary>
        private static IndexWriter OpenWriter(OpenMode mode)
        {
            IndexWriterConfig config = new IndexWriterConfig(LuceneVersion.LUCENE_48, new PanGuAnalyzer());
            config.OpenMode = mode;
            config.MergePolicy = new LogByteSizeMergePolicy();
            return new IndexWriter(FSDirectory.Open(IndexDir), config);
        }

        private static LogMergePolicy MergePolicy
        {
            // The cast holds because every writer is built by OpenWriter, which installs a
            // LogByteSizeMergePolicy.
            get { return (LogMergePolicy)_writer.Config.MergePolicy; }
        }
        public static string IndexDir
        {
            // The path is plain concatenation, with no separator added between the base directory
            // and the folder name.
            get { return AppDomain.CurrentDomain.BaseDirectory + @"IndexFiles"; }
        }

        public static int MaxMergeFactor
        {
            get
            {
                // With no open writer the getter returns 0 and the setter does nothing, so values
                // set before CreateIndex are lost.
                if (_writer != null)
                {
                    return MergePolicy.MergeFactor;
                }
                return 0;
            }
            set
            {
                if (_writer != null)
                {
                    MergePolicy.MergeFactor = value;
                }
            }
        }

        public static int MaxMergeDocs
        {
            get
            {
                if (_writer != null)
                {
                    return MergePolicy.MaxMergeDocs;
                }
                return 0;
            }
            set
            {
                if (_writer != null)
                {
                    MergePolicy.MaxMergeDocs = value;
                }
            }
        }

        public static int MinMergeDocs
        {
            get
            {
                if (_writer != null)
                {
                    // Once this many documents are held in memory, the writer flushes them as a
                    // segment.
                    return _writer.Config.MaxBufferedDocs;
                }
                return 0;
            }
            set
            {
                if (_writer != null)
                {
                    _writer.Config.MaxBufferedDocs = value;
                }
            }
        }

        private static void CheckIndexDir()
        {
            if (!System.IO.Directory.Exists(IndexDir))
            {
                System.IO.Directory.CreateDirectory(IndexDir);
            }
        }


        public static void CreateIndex()
        {
            CheckIndexDir();
            try
            {
                // APPEND opens an existing index. Only when there is no index in the folder yet is a
                // new empty one created there; any other failure reaches the caller.
                _writer = OpenWriter(OpenMode.APPEND);
            }
            catch (IndexNotFoundException)
            {
                _writer = OpenWriter(OpenMode.CREATE);
            }
        }

        public static void Rebuild()
        {
            CheckIndexDir();
            // CREATE replaces whatever index is in the folder with an empty one. The writer is left
            // closed.
            _writer = OpenWriter(OpenMode.CREATE);
            _writer.ForceMerge(1);
            _writer.Dispose();
            _writer = null;
        }

        public static int IndexString(params string[] pValue)
        {
            Document doc = new Document();

            // Each position maps to a fixed field: pValue[0] to pValue[11] go to the twelve fields
            // in order, and a shorter array throws IndexOutOfRangeException. Every field is
            // stored, and Index.NO fields can be returned but not searched.
            Field field = new Field("InfoId", pValue[0], Field.Store.YES, Field.Index.NO);
            doc.Add(field);

            // ANALYZED fields are tokenised by the writer's PanGu analyzer for full-text search.
            field = new Field("InfoTitle", pValue[1], Field.Store.YES, Field.Index.ANALYZED);
            doc.Add(field);

            field = new Field("Content", pValue[2], Field.Store.YES, Field.Index.ANALYZED);
            doc.Add(field);

            field = new Field("ContentAbstract", pValue[3], Field.Store.YES, Field.Index.NO);
            doc.Add(field);

            field = new Field("InfoAuthor", pValue[4], Field.Store.YES, Field.Index.ANALYZED);
            doc.Add(field);

            field = new Field("InfoRemark", pValue[5], Field.Store.YES, Field.Index.ANALYZED);
            doc.Add(field);

            field = new Field("InfoRemarkAbstract", pValue[6], Field.Store.YES, Field.Index.NO);
            doc.Add(field);

            // NOT_ANALYZED keeps the whole value as a single term, so matches on it must be exact.
            field = new Field("EmbodyTime", pValue[7], Field.Store.YES, Field.Index.NOT_ANALYZED);
            doc.Add(field);

            field = new Field("InfoType", pValue[8], Field.Store.YES, Field.Index.NO);
            doc.Add(field);

            field = new Field("InfoTypeDesc", pValue[9], Field.Store.YES, Field.Index.NOT_ANALYZED);
            doc.Add(field);

            field = new Field("AuthorAge", pValue[10], Field.Store.YES, Field.Index.NOT_ANALYZED);
            doc.Add(field);

            field = new Field("InfoStatus", pValue[11], Field.Store.YES, Field.Index.NOT_ANALYZED);
            doc.Add(field);

            _writer.AddDocument(doc);

            // MaxDoc counts every document the writer holds, buffered ones included, so it is 1
            // after the first add to a new index.
            return _writer.MaxDoc;
        }

        public static void CloseWithoutOptimize()
        {
            // Disposing commits what is buffered but leaves the segments unmerged, which is
            // quicker than Close.
            _writer.Dispose();
            _writer = null;
        }

        public static void Close()
        {
            // Merging down to one segment finishes before the writer is disposed, and it grows
            // slower as the index grows.
            _writer.ForceMerge(1);
            _writer.Dispose();
            _writer = null;
        }

        public static List<String> SplitKeyWords(string keywords, Analyzer analyzer)
        {
            // The text is round-tripped through a UTF-8 stream to give the analyzer a reader.
            StreamReader reader = new StreamReader(PanGu.Framework.Stream.WriteStringToStream(keywords, Encoding.UTF8), Encoding.UTF8);
            TokenStream tokenStream = analyzer.GetTokenStream("", reader);
            IOffsetAttribute offset = tokenStream.AddAttribute<IOffsetAttribute>();
            // The token stream contract requires Reset before IncrementToken and End before
            // Dispose.
            tokenStream.Reset();
            List<string> splitResult = new List<string>();
            while (tokenStream.IncrementToken())
            {
                // Tokens are cut from the original keywords by offset, so the result keeps the
                // input text unchanged. For example, offsets 2 and 4 yield keywords.Substring(2,
                // 2).
                splitResult.Add(keywords.Substring(offset.StartOffset, offset.EndOffset - offset.StartOffset));
            }
            tokenStream.End();
            tokenStream.Dispose();
            return splitResult;
        }

        public static string GetKeyWordsSplitBySpace(string keywords, PanGuTokenizer tokenizer)
        {
            StringBuilder result = new StringBuilder();
            ICollection<WordInfo> words = tokenizer.SegmentToWordInfos(keywords);
            foreach (WordInfo word in words)
            {
                if (word == null)
                {
                    continue;
                }
                // Each word gets a boost of 3 to the power of its rank, cut to an integer: rank 0
                // gives word^1.0 and rank 2 gives word^9.0. The trailing space is trimmed on
                // return.
                result.AppendFormat("{0}^{1}.0 ", word.Word, ((int)Math.Pow(3, word.Rank)));
            }
            return result.ToString().Trim();
        }
    }
}
