// Stand-in for the PanGu segmenter (not served by any registry): the word splitting is handed on
// to jieba.NET, whose dictionary files are copied to <output>/Resources.
using System.Collections.Generic;
using JiebaNet.Segmenter;

namespace PanGu
{
    /// <summary>
    /// A word of the segmented text, with its offset in that text.
    /// </summary>
    public class WordInfo
    {
        public string Word;
        public int Position;
        /// <summary>
        /// 1 for a word of the plain segmentation, 0 for a shorter word found inside a longer one.
        /// </summary>
        public int Rank;
    }

    /// <summary>
    /// Splits text into words; blank and punctuation-only pieces are left out.
    /// </summary>
    public class Segment
    {
        private static readonly JiebaSegmenter Segmenter = new JiebaSegmenter();

        /// <summary>
        /// With allWords the shorter words inside each long word are given as well, for indexing.
        /// </summary>
        public ICollection<WordInfo> DoSegment(string text, bool allWords)
        {
            List<WordInfo> words = new List<WordInfo>();
            lock (Segmenter)
            {
                HashSet<string> plain = new HashSet<string>();
                foreach (Token token in Segmenter.Tokenize(text ?? string.Empty))
                {
                    plain.Add(token.StartIndex + ":" + token.Word);
                    if (!allWords && IsWord(token.Word))
                        words.Add(new WordInfo { Word = token.Word, Position = token.StartIndex, Rank = 1 });
                }
                if (allWords)
                {
                    foreach (Token token in Segmenter.Tokenize(text ?? string.Empty, TokenizerMode.Search))
                    {
                        if (IsWord(token.Word))
                            words.Add(new WordInfo { Word = token.Word, Position = token.StartIndex,
                                Rank = plain.Contains(token.StartIndex + ":" + token.Word) ? 1 : 0 });
                    }
                }
            }
            return words;
        }

        private static bool IsWord(string word)
        {
            foreach (char c in word)
                if (char.IsLetterOrDigit(c))
                    return true;
            return false;
        }
    }
}
