using System.IO;
using System.Linq;
using System;
using System.Text;
using System.Collections.Generic;
using System.Threading;
using Newtonsoft.Json;
using ssCrossUsing.nsCryptography;


namespace ssCrossUsing.nsHelpers
{
    /// <summary>
    /// Keeps a list in insertion order plus a copy sorted by key. The sorted copy is rebuilt lazily
    /// and serves lookups by binary search. Several values may share a key.
    /// </summary>
    public class ThuHashSearchTree <ThuHashSearchTreeValueType>:
        IEnumerable<ThuHashSearchTreeValueType>
    {
        /// <summary>
        /// Keys are trimmed and lower-cased before hashing, so " Key" and "key" find the same
        /// items.
        /// </summary>
        public uint HashOfString(string inValue)
        {
            return scuHash.IntFromString (inValue.Trim().ToLowerInvariant());
        }
        /// <summary>
        /// Значение по позиции
        /// </summary>
        public ThuHashSearchTreeValueType this[int inPosition]
        {
            get
            {
                FLockSlim.EnterReadLock();
                try
                {
                    // The position refers to insertion order, not to the sorted index.
                    return FItems[inPosition].Value;
                }
                finally
                {
                    FLockSlim.ExitReadLock();
                }
            }
        }

        private class ThuHashSearchTreeItem<ThuHashValueType>
        {
            public readonly uint Key;
            public readonly ThuHashValueType Value;

            public ThuHashSearchTreeItem(uint inKey, ThuHashValueType inValue)
            {
                Key = inKey;
                Value = inValue;
            }
        }

        private readonly List<ThuHashSearchTreeItem<ThuHashSearchTreeValueType>>
            FItems = new List<ThuHashSearchTreeItem<ThuHashSearchTreeValueType>>();

        private List <ThuHashSearchTreeItem<ThuHashSearchTreeValueType>>
            FIndex = new List<ThuHashSearchTreeItem<ThuHashSearchTreeValueType>>();

        /// <summary>
        /// Recursion is required. LoadFromStream holds the write lock and then calls Clear and Add,
        /// which take it again, SaveToStream reads Count while holding the read lock, and a search
        /// inside a loop over the tree takes the write and read locks under the upgradeable one.
        /// </summary>
        protected ReaderWriterLockSlim FLockSlim = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);

        private bool FNeedToRebuildIndex = true;
        
        /// <summary>
        /// Добавляет новый элемент
        /// </summary>
        public void Add (uint inKey, ThuHashSearchTreeValueType inValue)
        {
            var p = new ThuHashSearchTreeItem<ThuHashSearchTreeValueType>(inKey, inValue);
            FLockSlim.EnterWriteLock();
            try
            {
                FItems.Add(p);
                // The sorted index is now stale. It is rebuilt on the next Query, not on every
                // Add.
                FNeedToRebuildIndex = true;
            }
            finally
            {
                FLockSlim.ExitWriteLock();
            }
        }

        /// <summary>
        /// Добавляет новый элемент
        /// </summary>
        public void Add(string inKey, ThuHashSearchTreeValueType inValue)
        {
            Add(HashOfString(inKey), inValue);
        }

        /// <summary>
        /// Возвращает число элементов
        /// </summary>
        public int Count
        {
            get
            {
                FLockSlim.EnterReadLock();
                try
                {
                    return FItems.Count;
                }
                finally
                {
                    FLockSlim.ExitReadLock();
                }
            }
        }

        /// <summary>
        /// Удаляет все элементы
        /// </summary>
        public void Clear()
        {
            FLockSlim.EnterWriteLock();
            try
            {
                FItems.Clear();
                FIndex.Clear();
                FNeedToRebuildIndex = true;
            }
            finally
            {
                FLockSlim.ExitWriteLock();
            }
        }

        /// <summary>
        /// Перестраивает индекс
        /// </summary>
        public void Indexing()
        {
            // This takes the write lock, so Query must call it before entering its read lock. A
            // read lock cannot be upgraded to a write lock, so GetEnumerator holds an upgradeable one.
            FLockSlim.EnterWriteLock();
            try
            {
                if (FNeedToRebuildIndex)
                {
                    FNeedToRebuildIndex = false;
                    FIndex.Clear();
                    FIndex = FItems.OrderBy(item => (item.Key)).ToList();
                }
            }
            finally
            {
                FLockSlim.ExitWriteLock();
            }
        }

        
        /// <summary>
        /// Ищет и возвращает значение по ключу. Если элемент не найден, возвращает default.
        /// </summary>
        public ThuHashSearchTreeValueType Search(string inKey)
        {
            return Search(HashOfString(inKey));
        }

        /// <summary>
        /// Ищет и возвращает значение по ключу. Если элемент не найден, возвращает default.
        /// </summary>
        public ThuHashSearchTreeValueType Search(uint inKey)
        {
            return Query(inKey).FirstOrDefault();
        }

        /// <summary>
        /// Выполняет запрос и возвращает все значения с таким хэшем
        /// </summary>
        public IEnumerable<ThuHashSearchTreeValueType> Query(string inKey)
        {
            return Query(HashOfString(inKey));
        }

        /// <summary>
        /// Выполняет запрос и возвращает все значения с таким хэшем
        /// </summary>
        public IEnumerable<ThuHashSearchTreeValueType> Query(uint inKey)
        {
            // Must stay outside the read lock below. See Indexing.
            Indexing();

            // The read lock is held until enumeration ends or the enumerator is disposed. Writers
            // block while a caller keeps a partly enumerated result.
            FLockSlim.EnterReadLock();
            try
            {
                // The index, not the item count: an Add since Indexing leaves it shorter.
                int iEnd = FIndex.Count;
                if (iEnd == 0) { yield break; }

                int iStart = 0;
                int iMax = iEnd;

                iEnd--;
                // The loop narrows the range until the bounds are adjacent or equal. Keys below
                // inKey stay at or left of iStart, and keys above it stay at or right of iEnd.
                // Both ends are then checked.
                while (iEnd - iStart > 1)
                {
                    int iMiddle = (iStart + iEnd) / 2;
                    
                    if (inKey >= FIndex[iMiddle].Key)
                    {
                        iStart = iMiddle;
                    }
                    else
                    {
                        iEnd = iMiddle;
                    }
                }

                if (inKey == FIndex[iEnd].Key)
                {
                    // Walks back to the first item with this key, then yields every equal
                    // neighbour. For keys [3,5,5,5,8] and inKey 5, items 1 to 3 are returned.
                    int i = iEnd;
                    for (; i - 1 >= 0; i--)
                    {
                        if (inKey != FIndex[i - 1].Key)
                        {
                            break;
                        }
                    }

                    for (; i < iMax; i++)
                    {
                        if (inKey != FIndex[i].Key)
                        {
                            break;
                        }

                        yield return FIndex[i].Value;
                    }
                    
                    yield break;
                }


                if (inKey == FIndex[iStart].Key)
                {
                    int i = iStart;
                    for (; i - 1 >= 0; i--)
                    {
                        if (inKey != FIndex[i - 1].Key)
                        {
                            break;
                        }
                    }

                    for (; i < iMax; i++)
                    {
                        if (inKey != FIndex[i].Key)
                        {
                            break;
                        }

                        yield return FIndex[i].Value;
                    }
                }
            }
            finally
            {
                FLockSlim.ExitReadLock();
            }
        }

        public IEnumerator<ThuHashSearchTreeValueType> GetEnumerator()
        {
            FLockSlim.EnterUpgradeableReadLock();
            try
            {
                foreach (ThuHashSearchTreeItem<ThuHashSearchTreeValueType> item in FItems)
                {
                    yield return item.Value;
                }
            }
            finally
            {
                FLockSlim.ExitUpgradeableReadLock();
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #region Сериализация объекта

        private byte[] SerializeToBytes<T>(T item)
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(item));
        }

        private T DeserializeFromBytes<T>(byte[] bytes)
        {
            return JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(bytes));
        }

        #endregion Сериализация объекта

        public void SaveToStream(Stream inStream)
        {
            FLockSlim.EnterReadLock();
            try
            {
                // The writer is not disposed, so the caller's stream stays open. The layout is: an
                // Int32 count, then for each item a UInt32 key, an Int32 length and that many
                // UTF-8 JSON bytes.
                var bw = new BinaryWriter(inStream, Encoding.Unicode);
                bw.Write(Count);

                foreach (ThuHashSearchTreeItem<ThuHashSearchTreeValueType> item in FItems)
                {
                    bw.Write(item.Key);
                    byte[] aBytes = SerializeToBytes(item.Value);
                    bw.Write(aBytes.Length);
                    bw.Write(aBytes);
                }
            }
            finally
            {
                FLockSlim.ExitReadLock();
            }
        }

        public void LoadFromStream (Stream inStream)
        {
            FLockSlim.EnterWriteLock();
            try
            {
                // Loading replaces the contents rather than merging. Items come back with their
                // stored keys and are not re-hashed.
                Clear();
                var br = new BinaryReader(inStream, Encoding.Unicode);
                int iCount = br.ReadInt32();

                while (iCount > 0)
                {
                    uint i = br.ReadUInt32();
                    int iLen = br.ReadInt32();
                    byte[] aBytes = br.ReadBytes(iLen);
                    Add(i, DeserializeFromBytes<ThuHashSearchTreeValueType>(aBytes));
                    iCount--;
                }
            }
            finally
            {
                FLockSlim.ExitWriteLock();
            }
        }

        public void LoadFromFile(string inFileName)
        {
            // Clearing first means a missing file leaves the table empty.
            Clear();
            if (!File.Exists(inFileName)) { return; }

            var fs = new FileStream(inFileName, FileMode.Open);
            try
            {
                LoadFromStream(fs);
            }
            finally
            {
                fs.Close();
            }
        }

        public void SaveToFile(string inFileName)
        {
            // FileMode.Create overwrites any existing file.
            var fs = new FileStream(inFileName, FileMode.Create);
            try
            {
                SaveToStream(fs);
            }
            finally
            {
                fs.Close();
            }
        }
    }
}
