#region using directives

#endregion

namespace ClipboardControlLib.Entries {
	/// <summary>
	/// Option set for ProcessClipboardObject()
	/// </summary>
	public struct FilterActiveOptions {
		/// <summary>
		/// Each flag gates one processing path; a cleared flag leaves the entry typed None instead
		/// of skipping it.
		/// </summary>
		public bool IsFilterTextActive;
		public bool IsFilterRtfActive;
		public bool IsFilterImageActive;
		public bool IsFilterRawActive;
		public bool IsFilterHtmlActive;
		public bool IsFilterAudioActive;
		public bool IsFilterDropActive;

		/// <summary>
		/// Set's all filters to either on or off
		/// </summary>
		public FilterActiveOptions(bool state) {
			IsFilterTextActive = state;
			IsFilterRtfActive = state;
			IsFilterImageActive = state;
			IsFilterRawActive = state;
			IsFilterHtmlActive = state;
			IsFilterAudioActive = state;
			IsFilterDropActive = state;
		}
	}
}
