/*
 * Adapts PanGu segmentation to Lucene's tokenizer calls. Reset reads the whole input, segments it
 * at once and keeps an enumerator over the words; each IncrementToken emits the next word with its
 * start and end offsets; End reports the text length as the final offset. Reset must run before
 * IncrementToken, because _words is only set there.
 */
using System.Collections.Generic;
using System.IO;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.TokenAttributes;
using PanGu;

namespace EvnoRel.DornebexAnalyzer
{
    /// <summary>
    /// 盘古分词器：每个词一个词元，带有它在原文中的位置
    /// </summary>
    public sealed class PanGuTokenizer : Tokenizer
    {
        private readonly bool _originalResult;
        private readonly ICharTermAttribute _term;
        private readonly IOffsetAttribute _offset;
        private IEnumerator<WordInfo> _words;
        private int _length;

        public PanGuTokenizer(TextReader input, bool originalResult)
            : base(input)
        {
            _originalResult = originalResult;
            _term = AddAttribute<ICharTermAttribute>();
            _offset = AddAttribute<IOffsetAttribute>();
        }

        /// <summary>
        /// 将文本切分为词
        /// </summary>
        public ICollection<WordInfo> SegmentToWordInfos(string text)
        {
            return new Segment().DoSegment(text, !_originalResult);
        }

        public override void Reset()
        {
            base.Reset();
            string text = m_input.ReadToEnd();
            // The length is kept for End, which reports the final offset after the last token.
            _length = text.Length;
            _words = SegmentToWordInfos(text).GetEnumerator();
        }

        public override bool IncrementToken()
        {
            ClearAttributes();
            if (!_words.MoveNext())
                return false;
            WordInfo word = _words.Current;
            _term.SetEmpty().Append(word.Word);
            // Offsets come from the word's position in the text read by Reset, and CorrectOffset
            // maps them back to the original input; a word at position 3 of length 2 gets 3 and 5
            // before correction.
            _offset.SetOffset(CorrectOffset(word.Position), CorrectOffset(word.Position + word.Word.Length));
            return true;
        }

        public override void End()
        {
            base.End();
            _offset.SetOffset(CorrectOffset(_length), CorrectOffset(_length));
        }
    }
}
