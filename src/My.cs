using System.Windows.Forms;

namespace Browser.My
{
	// VB's My for this project: the computer's file system and keyboard, and the default
	// instance of each dialog, made on first use and made again once it has been disposed.
	internal static class MyProject
	{
		private static readonly Microsoft.VisualBasic.Devices.Computer m_Computer = new Microsoft.VisualBasic.Devices.Computer();
		private static readonly MyForms m_Forms = new MyForms();

		internal static Microsoft.VisualBasic.Devices.Computer Computer
		{
			get { return m_Computer; }
		}

		internal static MyForms Forms
		{
			get { return m_Forms; }
		}

		internal sealed class MyForms
		{
			private BatchRename m_BatchRename;
			private Convert m_Convert;
			private Delete m_Delete;

			public BatchRename BatchRename
			{
				get { return Create(ref m_BatchRename); }
			}

			public Convert Convert
			{
				get { return Create(ref m_Convert); }
			}

			public Delete Delete
			{
				get { return Create(ref m_Delete); }
			}

			private static T Create<T>(ref T instance) where T : Form, new()
			{
				if (instance == null || instance.IsDisposed)
				{
					instance = new T();
				}
				return instance;
			}
		}
	}
}
