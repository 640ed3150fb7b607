namespace V6
{
    /// <summary>
    /// libmpv's data formats for mpv_set_property and mpv_get_property (client.h numbering).
    /// </summary>
    public enum mpv_format
    {
        MPV_FORMAT_STRING = 1
    }
}
