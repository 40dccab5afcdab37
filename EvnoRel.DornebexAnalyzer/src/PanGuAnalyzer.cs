/*
 * Builds the Lucene analysis chain for every field: a PanGuTokenizer feeding a LowerCaseFilter,
 * with the tokenizer's originalResult taken from the constructor; the parameterless constructor
 * passes false.
 */
using System.IO;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Core;
using Lucene.Net.Util;

namespace EvnoRel.DornebexAnalyzer
{
    /// <summary>
    /// 盘古分词的 Lucene 分析器：按词切分，英文转为小写
    /// </summary>
    public class PanGuAnalyzer : Analyzer
    {
        /// <summary>
        /// 为真时只给出原始分词结果，否则长词中的短词也一并给出（用于建立索引）
        /// </summary>
        private readonly bool _originalResult;

        public PanGuAnalyzer()
            : this(false)
        {
        }

        public PanGuAnalyzer(bool originalResult)
        {
            _originalResult = originalResult;
        }

        protected override TokenStreamComponents CreateComponents(string fieldName, TextReader reader)
        {
            PanGuTokenizer tokenizer = new PanGuTokenizer(reader, _originalResult);
            // The tokenizer is passed as the source as well as the filter's input, so Lucene can
            // hand it a new reader when the components are reused.
            return new TokenStreamComponents(tokenizer, new LowerCaseFilter(LuceneVersion.LUCENE_48, tokenizer));
        }
    }
}
