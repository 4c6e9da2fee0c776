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
        public string size; // длина файла
        public string date; // дата
        public string name; // имя файла
    } // fileInfo

    // структура дерева интерфейса сопряжения
    struct shareInfoStruct
    {
        public Int32 card_id;      // index of parent item in Map.CARDS 
        public string address;     // cardN db key 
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
        public Byte online_status; // 0, 1(PRIRARO), 2
        public string address; // cardN db key 
        public string ip;
        public string box_id;
        public string priraro_protocol; // SVII
        public Int32 cards; // maximum cardN
        public Int32 locals; // locN value's (RUS)
        public Int32 local_another; // locN value's (another)
        public string toolTipText;
        public string card_ids; // string of found indexes
    } // shareOnLStruct
} // valbeNex
