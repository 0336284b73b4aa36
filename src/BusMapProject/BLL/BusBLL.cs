/*
 * Keeps each record type as one XML-serialized list in its own file under App_Data. Every query
 * rereads the whole file, and every insert or update loads the list, changes it in memory and
 * writes all of it back under a per-type lock.
 */
namespace BusMapProject.BUS.BLL
{
    using System.Collections.Generic;
    using System.IO;
    using System.Web;
    using System.Xml.Serialization;
    using BusMapProject.BUS.DTO;

    public class BusBLL<T> where T : BusDTO
    {
        /// <summary>
        /// Static fields are separate for each closed generic type, so routes and stops get
        /// different files and different locks.
        /// </summary>
        private static readonly string _path = HttpRuntime.AppDomainAppPath + "App_Data/" + typeof(T).Name + ".xml";
        private static readonly object _lock = new object();

        public List<T> SelectAll()
        {
            // A missing file reads as an empty list, so the first Insert assigns Id 1.
            if (!File.Exists(_path))
            {
                return new List<T>();
            }
            lock (_lock)
            using (FileStream stream = File.OpenRead(_path))
            {
                return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(stream);
            }
        }

        public List<T> Search(string name)
        {
            // A null search or null Name counts as empty, and an empty search matches every
            // record.
            return SelectAll().FindAll(dto => (dto.Name ?? "").Contains(name ?? ""));
        }

        public T SelectById(int id)
        {
            // Returns null when no record has the id.
            return SelectAll().Find(dto => dto.Id == id);
        }

        public void Insert(T dto)
        {
            lock (_lock)
            {
                List<T> list = SelectAll();
                // Ids come from the list size: with 3 records the new one gets 4. The lock is
                // reentrant, so SelectAll can take it again here.
                dto.Id = list.Count + 1;
                list.Add(dto);
                Save(list);
            }
        }

        public void Update(T dto)
        {
            lock (_lock)
            {
                List<T> list = SelectAll();
                // An unknown Id makes FindIndex return -1, so the indexer throws before the file
                // is rewritten.
                list[list.FindIndex(item => item.Id == dto.Id)] = dto;
                Save(list);
            }
        }

        private void Save(List<T> list)
        {
            // Overwrites the whole file, so callers must hold the lock.
            using (FileStream stream = File.Create(_path))
            {
                new XmlSerializer(typeof(List<T>)).Serialize(stream, list);
            }
        }
    }

    public class BusRouteBLL : BusBLL<BusRouteDTO>
    {
    }

    public class BusStopBLL : BusBLL<BusStopDTO>
    {
    }
}
