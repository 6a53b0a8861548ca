namespace DalsaBex.ALMELIA
{
    /// <summary>
    /// The reader the main window drives. Writer_Mode, the mode the launcher's RFID tile opens,
    /// is the RFID mode.
    /// </summary>
    public enum GUI_MODE { IBUTTON, WEERFID, Writer_Mode = WEERFID }

    /// <summary>
    /// The side panel of the main window that is active.
    /// </summary>
    public enum GUI_PANNEL { NONE, MISSION, STOP, DOWNLOAD }
}
