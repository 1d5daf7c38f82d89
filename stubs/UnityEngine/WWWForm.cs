// Stand-in for Unity's WWWForm (UnityEngine): a form of binary parts, sent as multipart/form-data.
using System.Collections.Generic;
using System.Text;
using UnityEngine.Networking;

namespace UnityEngine
{
    public class WWWForm
    {
        sealed class Part : IMultipartFormSection
        {
            public string sectionName { get; set; }
            public byte[] sectionData { get; set; }
            public string fileName { get; set; }
            public string contentType { get; set; }
        }

        readonly List<IMultipartFormSection> m_Parts = new List<IMultipartFormSection>();
        readonly byte[] m_Boundary = UnityWebRequest.GenerateBoundary();

        public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
        {
            m_Parts.Add(new Part { sectionName = fieldName, sectionData = contents ?? new byte[0], fileName = fileName ?? fieldName + ".dat",
                contentType = mimeType ?? "application/octet-stream" });
        }

        /// <summary>
        /// Unlike Unity's WWWForm, the Content-Type is multipart even when the form has no parts;
        /// Unity gives such a form application/x-www-form-urlencoded.
        /// </summary>
        public Dictionary<string, string> headers
        {
            get { return new Dictionary<string, string> { { "Content-Type", "multipart/form-data; boundary=\"" + Encoding.ASCII.GetString(m_Boundary) + "\"" } }; }
        }

        public byte[] data { get { return UnityWebRequest.SerializeFormSections(new List<IMultipartFormSection>(m_Parts), m_Boundary); } }
    }
}
