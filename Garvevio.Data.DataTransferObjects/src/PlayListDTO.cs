/*
 * Holds one playlist entry: its play block, two file names and two integer values, each behind a
 * hand-written backing field. Unlike the other transfer objects here it carries no DataContract or
 * Serializable attribute, so it is not marked for WCF data-contract serialization.
 */
namespace Garvevio.Data.DataTransferObjects
{
   public class PlayListDTO
    {
       private string _playBlock;

       public string PlayBlock
       {
           get { return _playBlock; }
           set { _playBlock = value; }
       }
       private string _fileName;

       public string FileName
       {
           get { return _fileName; }
           set { _fileName = value; }
       }
       private string _mediaFileName;

       public string MediaFileName
       {
           get { return _mediaFileName; }
           set { _mediaFileName = value; }
       }
       private int _newsFeed;

       public int NewsFeed
       {
           get { return _newsFeed; }
           set { _newsFeed = value; }
       }
       private int _tvBug;

       public int TvBug
       {
           get { return _tvBug; }
           set { _tvBug = value; }
       }
    }
}
