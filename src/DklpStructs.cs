using System;
using System.Windows.Forms;

namespace valbeNex
{
    // информационные структуры

    // файловая информация
    struct fileInfo
    {
        public string attr; // атрибуты
        public string data1; // первая (служебная) часть файла (32 байта)
        public string data2;
        /// <summary>
        /// Length is kept as text and must be parsed before any arithmetic.
        /// </summary>
        public string size; // длина файла
        public string date; // дата
        public string name; // имя файла
    } // fileInfo

    // структура дерева интерфейса сопряжения
    struct shareInfoStruct
    {
        /// <summary>
        /// Structs are value types, so an entry read from a table is a copy and changed fields must
        /// be stored back.
        /// </summary>
        public Int32 card_id;      // card id, the key of tableShareInfo
        public string address;     // peer address
        // decode struct:
        public string prov_id;
        public Int16 slot;
        public Int16 level;
        public Int16 distance;
        public string box_id;
    } // shareInfoStruct

    // структура состояния интерфейса сопряжения
    struct shareOnlStruct
    {
        /// <summary>
        /// Only the values 0, 1 and 2 are described, though a byte allows up to 255.
        /// </summary>
        public Byte online_status; // 0, 1(PRIRARO), 2
        public string address; // peer address
        public string ip;
        public string box_id;
        public string priraro_protocol; // SVII
        public Int32 cards; // number of cards
        public Int32 locals; // locals
        public Int32 local_another; // locals on another
        public string toolTipText;
        public string card_ids; // string of found indexes
    } // shareOnLStruct
} // valbeNex
