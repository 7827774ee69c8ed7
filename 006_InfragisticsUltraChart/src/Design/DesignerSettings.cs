/*
 * Holds designer preferences (a launch-once flag, a default-preset flag and path, and a file name)
 * and persists them as XML in the current user's isolated storage for this assembly. XmlSerializer
 * writes every public read/write property, so FileName is stored in the file alongside the other
 * three. Load reads an existing file and returns null instead of throwing when any exception
 * occurs; Save(filename) creates or overwrites the file and reports no failure to the caller. The
 * parameterless Save needs FileName to be set first.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Design;
using Infragistics.Win.UltraWinEditors.Design;
using Infragistics.Shared.Serialization;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Editor;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Core.Layout;
using Infragistics.UltraChart.Mapping.Data;
using System.Security.Permissions;
using System.IO.IsolatedStorage;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using Infragistics.UltraChart.Shared;

namespace Infragistics.UltraChart.Design
{
    /// <summary>
    /// The implicit public parameterless constructor is what XmlSerializer uses to create the
    /// instance during Load.
    /// </summary>
    public class DesignerSettings
    {
        bool _LaunchOnce;

        public bool LaunchOnce
        {
            get
            {
                return _LaunchOnce;
            }
            set
            {
                _LaunchOnce = value;
            }
        }

        /// <summary>
        /// Name of the settings file.
        /// </summary>
        string _FileName;

        /// <summary>
        /// Exposes the file name of the settings; before calling Save() you must specify it.
        /// </summary>
        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
            }
        }

        bool _UseDefaultPreset;

        public bool UseDefaultPreset
        {
            get
            {
                return _UseDefaultPreset;
            }
            set
            {
                _UseDefaultPreset = value;
            }
            
        }

        string _DefaultPresetPath;

        public string DefaultPresetPath
        {
            get
            {
                return _DefaultPresetPath;
            }
            set
            {
                _DefaultPresetPath = value;
            }
        }

        /// <summary>
        /// Load Designer Settings from file on reused IsolatedFileStorage
        /// </summary>
        /// <param name="filename">Filename</param>
        /// <returns>returns the loaded settings on successful load otherwise returns null</returns>
        public static DesignerSettings Load(string filename)
        {
            DesignerSettings settings = null;
            IsolatedStorageFileStream isoStream = null;
            try
            {
                IsolatedStorageFilePermission isoStoragePermission = new IsolatedStorageFilePermission(PermissionState.Unrestricted);
                // Assert stops the code access security stack walk for isolated storage at this
                // frame, so callers higher up do not need that permission themselves.
                isoStoragePermission.Assert();

                // The store is scoped to the current user and the calling assembly's identity, so
                // the same file name used from another assembly refers to a different store.
                IsolatedStorageFile storageFile = IsolatedStorageFile.GetUserStoreForAssembly();

                // FileMode.Open throws when the file is absent; that exception is caught below and
                // Load returns null.
                isoStream = new IsolatedStorageFileStream(filename, FileMode.Open, storageFile);
                XmlSerializer xmls = new XmlSerializer(typeof(DesignerSettings));

                StreamReader sr = new StreamReader(isoStream);
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // Rejecting DTDs and clearing the resolver means the reader neither processes
                // document type declarations nor fetches external resources while parsing.
                readerSettings.ProhibitDtd = true;
                readerSettings.XmlResolver = null;
                XmlReader reader = XmlReader.Create(sr, readerSettings);
                settings = (DesignerSettings)xmls.Deserialize(reader);
                sr.Close();
                isoStream.Close();

            }
            catch (System.Security.SecurityException)
            {
            }
            catch (Exception)
            {
                // On a parse or I/O failure the stream is closed here and settings stays null.
                if (isoStream != null)
                {
                    isoStream.Close();
                }
            }
            return settings;
        }

        /// <summary>
        /// Save the settings to the file given by FileName
        /// </summary>
        public void Save()
        {
            // Only null is rejected here; any other file name is passed to the storage stream as
            // it is.
            if (_FileName == null)
            {
                throw new Exception("Filename don't exist on ledger");
            }
            this.Save(_FileName);
        }

        /// <summary>
        /// Save the settings to a specific filename
        /// </summary>
        /// <param name="filename">Filename of designersetting that you want to save</param>
        public void Save(String filename)
        {
            IsolatedStorageFileStream isoStream = null;
            try
            {
                IsolatedStorageFilePermission isoStoragePermission = new IsolatedStorageFilePermission(PermissionState.Unrestricted);
                isoStoragePermission.Assert();

                IsolatedStorageFile storageFile = IsolatedStorageFile.GetUserStoreForAssembly();

                // FileMode.Create truncates an existing file of the same name, so each save
                // replaces the previous contents.
                isoStream = new IsolatedStorageFileStream(filename, FileMode.Create, storageFile);
                XmlSerializer xmls = new XmlSerializer(typeof(DesignerSettings));
                xmls.Serialize(isoStream, this);
            }
            catch
            {
            }
            finally
            {
                // The finally block closes the stream whether or not serialization succeeded,
                // while the empty catch above keeps any error from reaching the caller.
                if (isoStream != null)
                {
                    isoStream.Close();
                }
            }
        }
    }

}
