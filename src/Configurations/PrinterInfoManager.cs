/*
 * Keeps a shared, static list of printer descriptions in memory and moves it to and from an XML
 * file. Load clears the list and rebuilds it from a file, one PrinterInfo per PrinterInfo element,
 * each with its stamp and print entries. Save walks the same list and writes the same element
 * names and nesting back, so a saved file can be loaded again. Both methods report success only as
 * a bool and swallow any exception, so a missing file, malformed XML, an absent element or a
 * non-numeric value all come back to the caller as false.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;

using Dordario.Pomrie.Utilities;
using Dordario.Pomrie.Types;

namespace Dordario.Pomrie.Configurations
{
    public static class PrinterInfoManager
    {
        /// <summary>
        /// The static constructor runs before first use, so PrinterInfoList is an empty list, not
        /// null, even when Load was never called.
        /// </summary>
        static PrinterInfoManager()
        {
            PrinterInfoList = new List<PrinterInfo>();
        }
        
        /// <summary>
        /// Load fills this list and Save writes it; the setter is public, so a caller can put in
        /// another list, and the next Save writes that one.
        /// </summary>
        public static List<PrinterInfo> PrinterInfoList
        {
            get;
            set;
        }

        /// <summary>
        /// Returns true only when the file was parsed to its end; any exception makes it return
        /// false.
        /// </summary>
        public static bool Load(string path)
        {
            bool rtn = false;

            try
            {
                // Clearing first keeps entries from an earlier load out of this one; if the file
                // cannot be opened or parsed the list ends up empty, and if parsing stops midway
                // the printers added before that point stay in the list.
                PrinterInfoList.Clear();

                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                XmlElement documentElement = doc.DocumentElement;

                // GetElementsByTagName matches descendants at any depth, not only direct children,
                // and the root element's own name is not checked.
                XmlNodeList list = documentElement.GetElementsByTagName("PrinterInfo");
                foreach (XmlElement element in list)
                {
                    PrinterInfo printerInfo = new PrinterInfo();

                    // SelectSingleNode returns null when a child is absent, so reading InnerText
                    // then throws and the whole load fails; each named child read in this loop
                    // must be present, and only the StampInfo and PrintInfo lists may be empty.
                    printerInfo.Name = element.SelectSingleNode("Name").InnerText;
   
                    // ----------------------------------
                    // スタンプ情報リストの読み込み
                    // ----------------------------------
                    XmlElement elementInfoList = element.SelectSingleNode("StampInfoList") as XmlElement;
                    // An empty StampInfoList element gives zero matches and leaves this printer's
                    // stamp list empty.
                    XmlNodeList nodeList = elementInfoList.GetElementsByTagName("StampInfo");
                    foreach (XmlElement nodeStampInfo in nodeList)
                    {
                        StampInfo stampInfo = new StampInfo();

                        // Size, StampSize, DisplaySize and TrimmingSize each use the same Width
                        // and Height children that Save writes.
                        XmlElement elementSize = nodeStampInfo.SelectSingleNode("Size") as XmlElement;
                        Size size = new Size();
                        // Convert.ToInt32 throws on text that is not an integer, such as "12.5" or
                        // an empty element, and that fails the load; the same holds for the other
                        // sizes and for SizeCode.
                        size.Width = Convert.ToInt32((elementSize.SelectSingleNode("Width")).InnerText);
                        size.Height = Convert.ToInt32((elementSize.SelectSingleNode("Height")).InnerText);
                        stampInfo.Size = size;

                        XmlElement elementStampSize = nodeStampInfo.SelectSingleNode("StampSize") as XmlElement;
                        Size stampSize = new Size();
                        stampSize.Width = Convert.ToInt32((elementStampSize.SelectSingleNode("Width")).InnerText);
                        stampSize.Height = Convert.ToInt32((elementStampSize.SelectSingleNode("Height")).InnerText);
                        stampInfo.StampSize = stampSize;

                        XmlElement elementDisplaySize = nodeStampInfo.SelectSingleNode("DisplaySize") as XmlElement;
                        Size displaySize = new Size();
                        displaySize.Width = Convert.ToInt32((elementDisplaySize.SelectSingleNode("Width")).InnerText);
                        displaySize.Height = Convert.ToInt32((elementDisplaySize.SelectSingleNode("Height")).InnerText);
                        stampInfo.DisplaySize = displaySize;

                        XmlElement elementTrimmingSize = nodeStampInfo.SelectSingleNode("TrimmingSize") as XmlElement;
                        Size trimmingSize = new Size();
                        trimmingSize.Width = Convert.ToInt32((elementTrimmingSize.SelectSingleNode("Width")).InnerText);
                        trimmingSize.Height = Convert.ToInt32((elementTrimmingSize.SelectSingleNode("Height")).InnerText);
                        stampInfo.TrimmingSize = trimmingSize;

                        XmlElement elementFolderName = nodeStampInfo.SelectSingleNode("FolderName") as XmlElement;
                        stampInfo.FolderName = elementFolderName.InnerText;
                        
                        XmlElement elementSizeCode = nodeStampInfo.SelectSingleNode("SizeCode") as XmlElement;
                        stampInfo.SizeCode = Convert.ToInt32(elementSizeCode.InnerText);

                        XmlElement elementSheetHolderName = nodeStampInfo.SelectSingleNode("SheetHolderName") as XmlElement;
                        stampInfo.SheetHolderName = elementSheetHolderName.InnerText;

                        printerInfo.StampInfoList.Add(stampInfo);
                    }

                    // ----------------------------------
                    // 印刷サイズ一覧を読み込む
                    // ----------------------------------
                    XmlElement elementPrintSizeList = element.SelectSingleNode("PrintInfoList") as XmlElement;
                    XmlNodeList nodePrintInfoList = elementPrintSizeList.GetElementsByTagName("PrintInfo");
                    foreach (XmlElement nodePrintInfo in nodePrintInfoList)
                    {
                        PrintInfo printInfo = new PrintInfo();

                        // Enum.Parse is case-sensitive and takes the member name that Save writes;
                        // text that is neither a PrintType member name nor a number throws and
                        // fails the load.
                        printInfo.Type = (PrintType)Enum.Parse(typeof(PrintType), nodePrintInfo.SelectSingleNode("Type").InnerText);
                        printInfo.Name = nodePrintInfo.SelectSingleNode("Name").InnerText;

                        printerInfo.PrintInfoList.Add(printInfo);
                    }

                    // A printer is added only after all of its stamp and print entries have
                    // parsed, so the list never holds a half-read printer.
                    PrinterInfoList.Add(printerInfo);
                }

                // Reached only when every PrinterInfo element was read without an exception.
                rtn = true;
            }
            catch (Exception)
            {
            }

            return rtn;
        }

        /// <summary>
        /// Builds the whole XML tree in memory and opens the file only at the end, so an exception
        /// while building leaves any existing file at path as it was. Returns true once the
        /// document has been written and false on any exception.
        /// </summary>
        public static bool Save(string path)
        {
            bool rtn = false;

            try
            {
                XmlDocument doc = new XmlDocument();
                XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                // The declaration is appended before the root so that it is the document's first
                // node.
                doc.AppendChild(xmldecl);

                // Load does not check this root name; it only searches for PrinterInfo elements
                // beneath whatever root it finds.
                XmlElement root = doc.CreateElement("PrinterInfoList");
                doc.AppendChild(root);

                foreach (PrinterInfo printerInfo in PrinterInfoList)
                {
                    XmlElement element = doc.CreateElement("PrinterInfo");

                    XmlElement nodeName = doc.CreateElement("Name");
                    nodeName.InnerText = printerInfo.Name;
                    element.AppendChild(nodeName);

                    // ----------------------------------
                    // スタンプ情報リストを書き込む
                    // ----------------------------------
                    XmlElement nodeSizeInfoList = doc.CreateElement("StampInfoList");
                    // Element names and nesting here mirror what Load reads; for example, a Size
                    // of 300 by 200 becomes a Size element holding Width 300 and Height 200.
                    foreach (StampInfo stampInfo in printerInfo.StampInfoList)
                    {
                        XmlElement nodeInfo = doc.CreateElement("StampInfo");

                        XmlElement nodeSize = doc.CreateElement("Size");
                        XmlElement nodeWidth = doc.CreateElement("Width");
                        nodeWidth.InnerText = stampInfo.Size.Width.ToString();
                        nodeSize.AppendChild(nodeWidth);
                        XmlElement nodeLength = doc.CreateElement("Height");
                        nodeLength.InnerText = stampInfo.Size.Height.ToString();
                        nodeSize.AppendChild(nodeLength);
                        nodeInfo.AppendChild(nodeSize);

                        XmlElement nodeSizeStamp = doc.CreateElement("StampSize");
                        XmlElement nodeWidthStamp = doc.CreateElement("Width");
                        nodeWidthStamp.InnerText = stampInfo.StampSize.Width.ToString();
                        nodeSizeStamp.AppendChild(nodeWidthStamp);
                        XmlElement nodeLengthStamp = doc.CreateElement("Height");
                        nodeLengthStamp.InnerText = stampInfo.StampSize.Height.ToString();
                        nodeSizeStamp.AppendChild(nodeLengthStamp);
                        nodeInfo.AppendChild(nodeSizeStamp);
                        
                        XmlElement nodeSizeDisplay = doc.CreateElement("DisplaySize");
                        XmlElement nodeWidthDisplay = doc.CreateElement("Width");
                        nodeWidthDisplay.InnerText = stampInfo.DisplaySize.Width.ToString();
                        nodeSizeDisplay.AppendChild(nodeWidthDisplay);
                        XmlElement nodeLengthDisplay = doc.CreateElement("Height");
                        nodeLengthDisplay.InnerText = stampInfo.DisplaySize.Height.ToString();
                        nodeSizeDisplay.AppendChild(nodeLengthDisplay);
                        nodeInfo.AppendChild(nodeSizeDisplay);

                        XmlElement nodeSizeTrimming = doc.CreateElement("TrimmingSize");
                        XmlElement nodeWidthTrimming = doc.CreateElement("Width");
                        nodeWidthTrimming.InnerText = stampInfo.TrimmingSize.Width.ToString();
                        nodeSizeTrimming.AppendChild(nodeWidthTrimming);
                        XmlElement nodeLengthTrimming = doc.CreateElement("Height");
                        nodeLengthTrimming.InnerText = stampInfo.TrimmingSize.Height.ToString();
                        nodeSizeTrimming.AppendChild(nodeLengthTrimming);
                        nodeInfo.AppendChild(nodeSizeTrimming);

                        XmlElement nodeFolderName = doc.CreateElement("FolderName");
                        nodeFolderName.InnerText = stampInfo.FolderName;
                        nodeInfo.AppendChild(nodeFolderName);

                        XmlElement nodeSizeCode = doc.CreateElement("SizeCode");
                        nodeSizeCode.InnerText = stampInfo.SizeCode.ToString();
                        nodeInfo.AppendChild(nodeSizeCode);

                        XmlElement nodeSheetHolderName = doc.CreateElement("SheetHolderName");
                        nodeSheetHolderName.InnerText = stampInfo.SheetHolderName;
                        nodeInfo.AppendChild(nodeSheetHolderName);

                        nodeSizeInfoList.AppendChild(nodeInfo);
                    }
                    // The list element is appended even when it has no entries, so Load still
                    // finds StampInfoList and produces an empty stamp list.
                    element.AppendChild(nodeSizeInfoList);

                    // ----------------------------------
                    // 印刷サイズ一覧を書き込む
                    // ----------------------------------
                    XmlElement nodePrintInfoList = doc.CreateElement("PrintInfoList");
                    foreach (PrintInfo printInfo in printerInfo.PrintInfoList)
                    {
                        XmlElement nodePrintInfo = doc.CreateElement("PrintInfo");

                        XmlElement nodeType = doc.CreateElement("Type");
                        // ToString writes the enum member's name, which Enum.Parse in Load turns
                        // back into the same value.
                        nodeType.InnerText = printInfo.Type.ToString();
                        nodePrintInfo.AppendChild(nodeType);

                        XmlElement nodePrintName = doc.CreateElement("Name");
                        nodePrintName.InnerText = printInfo.Name;
                        nodePrintInfo.AppendChild(nodePrintName);

                        nodePrintInfoList.AppendChild(nodePrintInfo);
                    }
                    element.AppendChild(nodePrintInfoList);

                    root.AppendChild(element);
                }

                // Indentation with LF line endings puts one element per line, whatever the
                // platform's default newline is.
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                settings.NewLineChars = "\n";
                // XmlWriter.Create creates or overwrites the file at path, and leaving the using
                // block flushes and closes it.
                using (XmlWriter xw = XmlWriter.Create(path, settings))
                {
                    doc.Save(xw);
                    rtn = true;
                }
            }
            catch (Exception)
            {
            }

            return rtn;
        }
    }
}
