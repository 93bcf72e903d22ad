namespace GenericHid
{
    // One key of a recorded keyboard macro
    public class KeyRecord
    {
        /// <summary>
        /// Joined across all records in order, these names give the key order text, e.g. "A B ".
        /// </summary>
        public string vKName = string.Empty;   // key name as Advanced shows it, ending with a space
        public int vKCode = 0;                 // virtual-key code
        public int sleepTime = 0;              // ms since the previous recorded key when "By time" is ticked, else 0
    }
}
