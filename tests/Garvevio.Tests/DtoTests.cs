using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Garvevio.Data.DataTransferObjects;
using Xunit;

namespace Garvevio.Tests
{
    /// <summary>The DataRow-to-DTO rules of 002.</summary>
    public class DtoTests
    {
        static DataRow Row(string columns, params object[] values)
        {
            var table = new DataTable();
            var names = columns.Split(' ');
            foreach (var name in names) table.Columns.Add(name, typeof(object));
            var row = table.NewRow();
            for (int i = 0; i < names.Length; i++) row[i] = i < values.Length && values[i] != null ? values[i] : DBNull.Value;
            table.Rows.Add(row);
            return row;
        }

        const string TrackColumns = "Title Artist Rating Dance SongComment ReleaseYear Label RecordCompany Albumref Ext_source Reference EncodeDate Barcode Trk Picture PictureB BPM Style Category";

        [Theory]
        [InlineData(9, 4)]
        [InlineData(3, 1)]
        [InlineData(null, 1)]
        public void Track_rating_maps_stored_7_to_10_onto_2_to_5(object stored, int rating)
        {
            var track = new TrackInfoDTO(Row(TrackColumns, "Song", "Band", stored, 12));
            Assert.Equal(rating, track.Rating);
            Assert.Equal(12, track.Dance);
            Assert.Equal("Song", track.Name);
            Assert.Equal(1, new TrackInfoDTO(Row(TrackColumns, "Song", "Band", 8, " ")).Dance);
        }

        [Fact]
        public void Schedule_days_become_the_indices_of_set_flags()
        {
            var item = new ScheduleItem(Row("CH Time Evry DaysOfWeek", 7, "08:00", true, "1,0,0,1,0,0,1"));
            Assert.Equal(new[] { "0", "3", "6" }, item.Weeks);
            Assert.Equal(7, item.ChannelID);
            Assert.Empty(new ScheduleItem(Row("Time", "08:00")).Weeks);
        }

        [Theory]
        [InlineData(5, 1, "00:05")]
        [InlineData(15, 2, "00:15")]
        [InlineData(135, 3, "02:15")]
        [InlineData(1500, 3, "25:00")]
        public void Player_status_follows_minutes_since_heartbeat(int elapsed, int status, string time)
        {
            var columns = "MachineApplicationId MachineName Location Player Channel X-Pos Y-Pos Width Height AudioDevice AudioLevelMain AudioLevel2nd Logging LastHeartbeat ElapsedTime Release ApplicationStage IPAddress AutoDisplayOn2 ScreenControl";
            var values = new object[20];
            values[0] = 3; values[13] = DateTime.Now; values[14] = elapsed;
            var player = new PlayerDTODetail(Row(columns, values));
            Assert.Equal(status, player.Status);
            Assert.Equal(time, player.Time);
        }

        [Fact]
        public void Playblock_media_distribution_compares_distributed_with_subscribed()
        {
            const string columns = "id MediaID SeqNo Name PathAddress ReleaseDate ExpireDate Status Distributed Subscribed Clients Uploaded";
            Assert.Equal(1, new PlayBlockMediaDTO(Row(columns, 1, 2, 1, "a", "p", null, null, 1, 5, 5, 5, true)).Distribution);
            Assert.Equal(0, new PlayBlockMediaDTO(Row(columns, 1, 2, 1, "a", "p", null, null, 1, 3, 5, 5, true)).Distribution);
            var none = new PlayBlockMediaDTO(Row(columns, 1, 2, 1, "a", "p", null, null, 1, 0, 5, 5, false));
            Assert.Equal(-1, none.Distribution);
            Assert.Equal(0, none.OnServer);
        }

        [Fact]
        public void Machine_channel_row_keeps_machine_and_customer_apart()
        {
            var dto = new MachineChannelsDTO(Row("MachineID ChannelID CustomerID", 11, 22, 33));
            Assert.Equal(11, dto.MachineID);
            Assert.Equal(33, dto.CustomerID);
        }

        [Fact]
        public void Location_keeps_its_players_when_it_has_no_location_types()
        {
            var location = Row("LocationID LocationDescription LocationTitle Address Contact Zip Phone Fax City Country Info Url Email Latitude Longitude CustomerProfileID LocationTypeID OpeningHourID IPAddress LastHeartbeat", 5);
            var players = Row("MachineName ChannelName", "PLAYER-01", "Lobby").Table;
            Assert.Equal("PLAYER-01", new LocationDetailsDTO(location, new DataTable(), players).LocationPlayers.Single().MachineName);
        }

        static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void Contracts_carry_their_values_through_the_data_contract_serializer()
        {
            Assert.Equal("Lobby", RoundTrip(new ComboList(4, "Lobby")).Name);
            Assert.Equal(GeneralDTO.DataMode.MODIFIED, RoundTrip(new ChannelDetailsDTO { Mode = GeneralDTO.DataMode.MODIFIED }).Mode);
            Assert.Equal("Lobby", RoundTrip(new ManagePlayBlockDTO { PlayBlockDetails = new System.Collections.Generic.List<PlayBlockDetails> { new PlayBlockDetails { Title = "Lobby" } } }).PlayBlockDetails.Single().Title);
            Assert.Equal(TagRefType.Player, RoundTrip(TagRefType.Player));
            Assert.Equal("B1", RoundTrip(new DBExtractorObject { Barcode = "B1" }).Barcode);
        }
    }
}
