namespace Selvorix.Video
{
// A class to transfer conversion parameters 
public class Video2Convert
{

    // Source video file path
    public string srcFile;

    // Destination video file path
    // Leave empty for rtmp streams
    public string dstFile;

    // Destination video file format
    // Examples: swf, avi, asf, mp4 (h264+aac), flv
    public string dstFormat;

    // Audio Codec ('copy', 'aac', 'mp2', 'mp3', 'speex', 'none'). "none" by default
    public string audioCodec;

    // Audio channels (1, 2)
    public int audioChannels;

    // Audio bitrate (8-320)
    public int audioBitrate;

    // Audio sample rate (8000-64000)
    public int audioRate;

    // Video Codec ('copy', 'xvid', 'wmv', 'mp3', 's263', 'vp6', 'none'). "none" by default
    public string videoCodec;

    // Video bitrate (128-5000)
    public int videoBitrate;

    // Video frame rate (5-60)
    public int videoFrameRate;

    // Frame width
    public int videoFrameWidth;

    // Frame height
    public int videoFrameHeight;

    /// <summary>
    /// Defaults describe an audio-less and video-less conversion to avi; source and destination
    /// paths start empty and are set by the caller.
    /// </summary>
    public Video2Convert()
    {
        srcFile = "";
        dstFile = "";
        dstFormat = "avi";
        audioCodec = "none";
        // Every numeric option starts at -1, outside each range listed above, so a field left
        // unset can be told apart from a chosen value.
        audioChannels = -1;
        audioBitrate = -1;
        audioRate = -1;
        videoCodec = "none";
        videoBitrate = -1;
        videoFrameRate = -1;
        videoFrameWidth = -1;
        videoFrameHeight = -1;
    }
}

}
