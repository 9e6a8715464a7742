/*
 * Keeps a string-to-string dictionary in a file in the isolated store scoped to the current user
 * and assembly, and serializes it with DataContractSerializer. The constructor either creates an
 * empty file with an empty dictionary, or loads the existing file and falls back to an empty
 * dictionary when loading fails. Token reads and writes one entry whose key is the property's own
 * name. Changes reach the disk only when Save is called.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Runtime.Serialization;
using System.IO;
using System.Diagnostics;
using System.Linq.Expressions;

namespace BIM.PlatformAccessLayer
{
    #region IsolatedStorage
    internal class IsolatedStorage
    {
        /// <summary>
        /// Name of the dictionary collection.
        /// </summary>
        const string CS_storageName = "data.cab";

        #region Fields

        /// <summary>
        /// Scoped to the user and the assembly, so each user gets a separate data.cab for this
        /// assembly.
        /// </summary>
        IsolatedStorageFile _assemblyStore =
        IsolatedStorageFile.GetUserStoreForAssembly();

        Dictionary<string, string> items = null;
        DataContractSerializer _formatter  = new DataContractSerializer(typeof(Dictionary<string, string>));
        #endregion //Fields

        #region Constructors

        /// <summary>
        /// The empty file created here does not deserialize, so a Load called before any Save
        /// returns false.
        /// </summary>
        internal IsolatedStorage()
            {
            //Check if the container file already exists.
            if (_assemblyStore.FileExists(CS_storageName) == false)
            {
                //Create a new container file.
                _assemblyStore.CreateFile(CS_storageName).Dispose();
                //Create a new collection of items.
                items = new Dictionary<string, string>();
            }
            else
            {
                //Get the contents of the existing container file.
                if(!Load())
                    //Create a new collection of items.
                    items = new Dictionary<string, string>();
            }
            }
        #endregion //Constructors

        #region Implementation
        /// <summary>
        /// Replaces items only after a complete successful read. On any failure items keeps its
        /// former value and false is returned.
        /// </summary>
        internal bool Load()
        {
            bool bRet = true;
            try
            {
                using (IsolatedStorageFileStream stream =
                    _assemblyStore.OpenFile(
                    CS_storageName, FileMode.Open))
                {
                    //Get the items that were previously saved.
                    items = (Dictionary<string, string>)
                        _formatter.ReadObject(stream);
                }
            }
            catch(Exception e)
            {
                Debug.WriteLine(e);
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// FileMode.Create truncates earlier content, so the file holds only the current
        /// dictionary. Errors are written to debug output and reported as false.
        /// </summary>
        internal bool Save()
        {
            bool bRet = true;
            try
            {
                using (IsolatedStorageFileStream stream =
                    _assemblyStore.OpenFile(
                    CS_storageName, FileMode.Create))
                {
                    _formatter.WriteObject(stream, items);
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
                bRet = false;
            }
            return bRet;

        }

        internal string Token
        {
            get
            {
                // GetMyName(() => Token) yields the string "Token", so the entry's key follows the
                // property's name.
                string name = GetMyName(() => Token);
                if(items.ContainsKey(name))
                {
                    return items[name];
                }
                return null;
            }
            set
            {
                string name = GetMyName(() => Token);
                if (items.ContainsKey(name))
                {
                    items[name] = value;
                }
                else
                {
                    items.Add(name, value);
                }
            }
        }

        /// <summary>
        /// Reads the member name from an expression such as () =&gt; Token. A body that is not a
        /// member access makes the cast give null, and the call then throws NullReferenceException.
        /// </summary>
        private string GetMyName<T>(Expression<Func<T>> propertyExpression)
        {
            return (propertyExpression.Body as MemberExpression).Member.Name;
        }
        #endregion // Implementation
    }
    #endregion //IsolatedStorage
}
