/*
 * ExRoom maps a ClassRoom entity to a flat shape and back, copying the same six fields in each
 * direction.
 */
using BELDARIO.Exam.Model.Entity;

namespace DataAdapter
{
    public class ExRoom
    {
        public ExRoom() 
        {
        }

        /// <summary>
        /// Id, ComputerCount and SchoolID are read through Value, so all three must be set on the
        /// entity.
        /// </summary>
        public ExRoom(ClassRoom room)
        {
            this.id = room.Id.Value;
            this.name = room.RoomName;
            this.count = room.ComputerCount.Value;
            this.location = room.Location;
            this.ip = room.IPRange;
            this.schoolId = room.SchoolID.Value;
        }

        /// <summary>
        /// Builds a new ClassRoom from the six fields only, so other entity fields keep their
        /// defaults; an ExRoom whose id was never set produces Id 0.
        /// </summary>
        public ClassRoom ToEntity()
        {
            ClassRoom room = new ClassRoom();
            room.Id = this.id;
            room.ComputerCount = this.count;
            room.IPRange = this.ip;
            room.Location = this.location;
            room.RoomName = this.name;
            room.SchoolID = this.schoolId;
            return room;
        }

        public int id { get; set; }

        public short count { get; set; }

        public string name { get; set; }

        public string location { get; set; }

        public string ip { get; set; }

        public int schoolId { get; set; }
    }
}
