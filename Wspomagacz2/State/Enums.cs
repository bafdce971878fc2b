namespace Wspomagacz2.State {
    /// <summary>
    ///use to indicate what file is about
    ///we are looking for
    /// </summary>
    public enum FILE_TYPE {
        
        /// <summary>
        /// Member 0, so an unset FILE_TYPE reads as DRAW.
        /// </summary>
        DRAW,
        
        RESULT,
        
        CLASSIFICATION,
    }
    
    /// <summary>
    ///use to indicate state of requested file
    /// </summary>
    public enum FILE_STATE {
        
        /// <summary>
        /// Member 0, so an unset FILE_STATE reads as NONE.
        /// </summary>
        NONE,
        
        LOCAL,
        
        LIVE,
        
        REMOTE,
        
        REMOTE_ERROR,
    }
}
