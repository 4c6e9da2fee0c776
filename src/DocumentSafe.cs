using System.IO;

namespace valbeNex
{
    /// <summary>
    /// Reversible per-character shift. Each char is moved by the key char at the same position,
    /// modulo key length, and decoding subtracts the same amount.
    /// </summary>
    class DocumentSafe
    {
        private char[] key;       //буква из ключа
        private int keyLen;       // длина ключа
        private string fileName;  // имя файла для кодирования-декодирования
      
        /// <summary>
        /// конструктор по умолчанию
        /// </summary>
        public DocumentSafe()
        {
            fileName = "";
            SetKey();
        } // DocumentSafe
        
        /// <summary>
        /// конструктор
        /// </summary>
        /// <param name="name"></param>
        public DocumentSafe(string name)
        {
            fileName = name;
            SetKey();
        } 
        
        /// <summary>
        /// устанавливаем ключ для шифрования и дешифрования
        /// </summary>
        private void SetKey()
        {
            // заполняем массив ключа буквами
            key = "DOCUMENT_KEY_PLACEHOLDER".ToCharArray();
            // keyLen must be nonzero, since every index is taken modulo it.
            keyLen = key.Length; // получаем длину ключа
        }
        
        /// <summary>
        /// устанавливаем файл
        /// </summary>
        /// <param name="name"></param>
        public void setFile(string name)
        {
           fileName = name;
        }
        
        /// <summary>
        /// зашифровываем файл и записываем в тот же файл
        /// </summary>
        /// <param name="file"></param>
        public void EncodeToFile(string file)
        {
            int j = 0;
            // получаем код файла
            char[] code = getFileContent().ToCharArray();
            // запись кода в encode
            char[] encode = new char[code.Length];
            for (int i = 0; i < code.Length; i++)
            {
                // The cast to char wraps modulo 65536, e.g. 0xFFFF plus 2 gives 1, and subtracting
                // 2 on decode wraps back to 0xFFFF.
                j = (int)code[i] + (int)key[i % keyLen];
                encode[i] = (char)j;
            }

            // Reads from fileName but writes to file, so the two can differ. A missing source
            // yields an empty output file.
            setFileContent(file, new string(encode));
        } // EncodeToFile

        /// <summary>
        /// дешифруем файл и записываем в буфер
        /// </summary>
        public string DecodeToString()
        {
            int j = 0;
            char[] encode = getFileContent().ToCharArray();
            for (int i = 0; i < encode.Length; i++)
            {
                // Key position restarts at zero on every call, so the text must be decoded from
                // its first character.
                j = (int)encode[i] - (int)key[i % keyLen];
                encode[i] = (char)j;
            }
            return new string(encode);
        }

        /// <summary>
        /// чтение файла
        /// </summary>
        /// <returns> строка-код файла</returns>
        private string getFileContent()
        {
            string str = "";
            // A missing file gives an empty string rather than an exception.
            if (File.Exists(fileName))
            {
                StreamReader sr = new StreamReader(fileName);
                str = sr.ReadToEnd();
                sr.Close();
            }
            return str;
        }

        /// <summary>
        /// запись в файл
        /// </summary>
        /// <param name="file">имя файла</param>
        /// <param name="content">содержимое файла</param>
        private void setFileContent(string file, string content)
        {
            StreamWriter sr = new StreamWriter(file);
            sr.Write(content);
            sr.Close();
        }
    } // DocumentSafe

    /// <summary>
    /// Same scheme with its own key, so text encoded here decodes only through Decode of this
    /// class.
    /// </summary>
    public static class MessageEncoder
    {
        // ключ для шифрования и дешифрования
        private static string key = "MESSAGE_KEY_PLACEHOLDER";
        /// <summary>
        /// Static initializers run in textual order, so key is set before its length is taken.
        /// </summary>
        private static int keyLen = key.Length;

        public static string Encode(string str)
        {
            int j = 0;
            // A null input throws here.
            char[] code = str.ToCharArray();
            char[] encode = new char[code.Length];
            for (int i = 0; i < code.Length; i++)
            {
                j = (int)code[i] + (int)key[i % keyLen];
                encode[i] = (char)j;
            }
            return new string(encode);
        } // Encode

        /// <summary>
        /// дешифруем строку
        /// </summary>
        public static string Decode(string str)
        {
            int j = 0;
            char[] code = str.ToCharArray();
            char[] encode = new char[code.Length];
            for (int i = 0; i < code.Length; i++)
            {
                j = (int)code[i] - (int)key[i % keyLen];
                encode[i] = (char)j;
            }
            return new string(encode);
        }
    } // MessageEncoder
} // namespace valbeNex
