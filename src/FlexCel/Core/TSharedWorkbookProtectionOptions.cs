using System.Runtime.InteropServices;

namespace FlexCel.Core
{
	/// <summary>
	/// Protects the workbook from changes.
	/// </summary>
	/// <remarks>Allows shared workbook operation with change tracking.
	/// </remarks>
	[ComVisible(false)]
    public sealed class TSharedWorkbookProtectionOptions
    {
        /// <summary>
        /// Defaults to false, so the parameterless constructor leaves sharing with track changes
        /// off.
        /// </summary>
        private bool sharingWithTrackChanges;

        /// <summary>
        /// Creates an instance of the <see cref="TSharedWorkbookProtectionOptions"/> class where SharingWithTrackChanges is disabled.
        /// </summary>
        public TSharedWorkbookProtectionOptions()
        {
        }

        /// <summary>
        /// Creates an instance of the <see cref="TSharedWorkbookProtectionOptions"/> class where all parameters are initialized.
        /// </summary>
        /// <param name="aSharingWithTrackChanges">If true, prevent deleted changes from being displayed (keep change history in a shared workbook).</param>
		public TSharedWorkbookProtectionOptions(bool aSharingWithTrackChanges)
		{
			// Assigned through the property, which stores it unchanged.
			SharingWithTrackChanges = aSharingWithTrackChanges;
		}

		/// <summary>
		/// If true, prevent deleted changes from being displayed (keep change history in a shared workbook).
		/// </summary>
		public bool SharingWithTrackChanges
		{
			get { return sharingWithTrackChanges; }
			set { sharingWithTrackChanges = value; }
		}

        
    }

}
