#region Includes
#endregion

namespace Agilent.CYVOTOR.Explorer.FirmwareInstall
{
    #region InstallerReport class
    public class InstallerReport
    {
        /// <summary>
        /// The stages are listed in the order an install runs them.
        /// </summary>
        public enum Stage
        {	///used for parsing headers for the appropriate package
            HEADERS = 0,
            ///used for removing files/folders
            REMOVE,
            ///used for extracting files
	        EXTRACT,
            ///used for verifying files
	        VERIFY,
	        COMPLETE
        }


        public Stage m_Stage;

        /// <summary>
        /// This is the state within the current m_Stage.
        /// </summary>
        public enum State
        {
	        NOT_STARTED = 0,
	        INPROGRESS,
	        DONE_OK, 
	        DONE_ERROR
        }
        /// <summary>
        /// The progress value is meant to be read together with m_Stage.
        /// </summary>
        public State m_State;

        /// <summary>
        /// Percentage indicating total progress (0...99 in range) 
        /// </summary>
        public int m_progress;

        
    }
    #endregion
}
