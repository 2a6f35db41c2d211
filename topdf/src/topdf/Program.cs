/*
 * Converts Word, Excel and PowerPoint files to PDF from the command line with the Aspose
 * libraries, optionally keeping only a chosen set of pages, sheets or slides. Main loads the
 * license and then builds a ToPdf. The ToPdf constructor picks a converter by file extension and
 * stores 1 or 0 in intResult, which becomes the exit code. Each converter turns the range text
 * into 1-based numbers through GetPage: Word output is rendered whole and then trimmed by Extract,
 * while sheets and slides are rendered one at a time and appended to a new PDF.
 */
using Aspose.Cells;
using Aspose.Pdf;
using Aspose.Slides;
using Aspose.Slides.Export;
using Aspose.Words;
using Aspose.Words.Saving;
using System;
using System.Collections.Generic;
using System.IO;

namespace topdf
{
    class Program
    {
        /// <summary>
        /// 加载Aspose证书
        /// </summary>
        public static bool License()
        {
            // The license file is read from the program's own directory, not the working
            // directory. The four SetLicense calls run in order, so a failure in one skips the
            // rest and the method reports false.
            string LicenseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Aspose.Total.lic");
            try
            {
                //Pdf
                new Aspose.Pdf.License().SetLicense(LicenseFile);
                //Word
                new Aspose.Words.License().SetLicense(LicenseFile);
                //Excel
                new Aspose.Cells.License().SetLicense(LicenseFile);
                //Ppt、PPT、PPTX
                new Aspose.Slides.License().SetLicense(LicenseFile);
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"加载证书失败：{ex.Message + ex.StackTrace}");
                return false;
            }

        }
        static int Main(string[] args)
        {
            int intResult = 0;
            // At least three arguments are needed: the command, the input path and the output
            // path; an optional fourth one is the page range, as in "file2pdf in.docx out.pdf
            // 1-3". Fewer arguments, a failed license or any other command return 0 without
            // converting.
            if (args.Length > 2)
            {
                if (License())
                {
                    if (args[0].ToLower() == "file2pdf")
                    {
                        intResult = new ToPdf(args[1], args[2], args.Length > 3 ? args[3] : "").intResult;
                    }
                }
            }
            // The exit code is 1 only when a converter reports success.
            return intResult;
        }

    }
    class ToPdf
    {
        /// <summary>
        /// 1 on success; 0 when the input is missing, the extension is not handled or the converter
        /// failed.
        /// </summary>
        public int intResult = 0;
        public ToPdf() { }

        public ToPdf(string sInFile, string outFile, string pageRange)
        {
            if (!File.Exists(sInFile))
            {
                Console.WriteLine("not find file.");
                intResult = 0;
                return;
            }
            // The extension is lowercased, so ".DOCX" and ".docx" match alike; an extension
            // outside the three groups falls through and leaves intResult at 0.
            string fileExtension = Path.GetExtension(sInFile).ToLower();
            if (fileExtension == ".doc" || fileExtension == ".docx" || fileExtension == ".wps")
            {
                intResult = docToPdf(sInFile, outFile, pageRange);
                return;
            }
            if (fileExtension == ".xlsx" || fileExtension == ".et" || fileExtension == ".xls")
            {
                intResult = ExcelToPdf(sInFile, outFile, pageRange);
                return;
            }
            if (fileExtension == ".ppt" || fileExtension == ".pptx" || fileExtension == ".dps")
            {
                intResult = PptToPdf(sInFile, outFile, pageRange);
                return;
            }
        }


        /// <summary>
        /// word转换返回是否成功
        /// </summary>
        /// <param name="sInFile">传入文件名</param>
        /// <param name="sOutFile">输出文件名</param>
        /// <param name="pageRange">页码范围</param>
        /// <returns>是否转换成功</returns>
        internal int docToPdf(string sInFile, string sOutFile, string pageRange)
        {
            try
            {
                // The Word document is rendered to PDF in memory and reloaded as a PDF document,
                // so the page selection works on PDF pages.
                MemoryStream memoryStream = Word2Pdf(new Aspose.Words.Document(sInFile));
                Aspose.Pdf.Document pdfDoc = new Aspose.Pdf.Document(memoryStream);
                memoryStream.Flush();
                Aspose.Pdf.Document newPdfDoc = pdfDoc;
                if (!string.IsNullOrEmpty(pageRange))
                {
                    newPdfDoc = Extract(pdfDoc, pageRange);
                }
                newPdfDoc.Save(sOutFile);
                memoryStream.Close();
                memoryStream.Dispose();
                // With no range, newPdfDoc is the same object as pdfDoc, so it is released only
                // once, below.
                if (newPdfDoc != pdfDoc)
                {
                    newPdfDoc.FreeMemory();
                    newPdfDoc.Dispose();
                }
                pdfDoc.FreeMemory();
                pdfDoc.Dispose();
                Util.memoryDispose(this);
                return 1;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"{ex.Message}：{ex.StackTrace}");
                return 0;
            }

        }

        /// <summary>
        /// excel转pdf方法
        /// </summary>
        /// <param name="sInFile">输入文件</param>
        /// <param name="sOutFile">输出文件</param>
        /// <param name="pageRange">页码范围</param>
        internal int ExcelToPdf(string sInFile, string sOutFile, string pageRange)
        {
            try
            {
                Workbook workbook = new Workbook(sInFile);
                int counts = workbook.Worksheets.Count;
                // Here each number in the range is a worksheet number from 1, counted over all
                // sheets, hidden ones included.
                List<int> pageSet = GetPage(pageRange, counts);
                //设置转换pdf参数
                Aspose.Cells.PdfSaveOptions saveOptions = new Aspose.Cells.PdfSaveOptions(Aspose.Cells.SaveFormat.Pdf);
                // With one page per sheet and all columns on that page, each rendered sheet should
                // give one PDF page.
                saveOptions.OnePagePerSheet = true;//设置excel多个工作薄导出到同一个pdf文件里
                saveOptions.OptimizationType = Aspose.Cells.Rendering.PdfOptimizationType.Standard;//默认导出样式
                saveOptions.AllColumnsInOnePagePerSheet = true;//打印行
                int prevSheetNo = 0;
                // The loop below picks what each save renders by switching sheet visibility;
                // before it starts, only the first sheet is visible.
                workbook.Worksheets[prevSheetNo].IsVisible = true;
                for (int i = 1; i < counts; i++)
                {
                    workbook.Worksheets[i].IsVisible = false;
                }
                Aspose.Pdf.Document pdfDoc = new Aspose.Pdf.Document();
                // 打印指定页
                foreach (var page in pageSet)
                {
                    int sheetNo = page - 1;
                    // The new sheet is shown before the previous one is hidden, so at no point are
                    // all sheets hidden. With range "3,1" on four sheets, index 2 is shown and 0
                    // hidden, then 0 is shown and 2 hidden. A repeated number leaves visibility
                    // unchanged.
                    workbook.Worksheets[sheetNo].IsVisible = true;//对某工作簿显示
                    if (prevSheetNo > -1 && prevSheetNo != sheetNo)
                    {
                        workbook.Worksheets[prevSheetNo].IsVisible = false;
                    }
                    prevSheetNo = sheetNo;
                    try
                    {
                        MemoryStream dataStream = new MemoryStream();
                        workbook.Save(dataStream, saveOptions);//保存成pdf
                        Aspose.Pdf.Document document = new Aspose.Pdf.Document(dataStream);
                        pdfDoc.Pages.Add(document.Pages);

                    }
                    catch
                    {
                        // A sheet that fails to render becomes one blank page, so later sheets
                        // still convert and the error is not reported.
                        pdfDoc.Pages.Add(new Aspose.Pdf.Document().Pages.Add());
                    }
                    Util.memoryDispose(this);
                }
                pdfDoc.Save(sOutFile);
                pdfDoc.FreeMemory();
                pdfDoc.Dispose();
                workbook.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"{ex.Message}：{ex.StackTrace}");
                return 0;
            }
            finally { Util.memoryDispose(this); }
        }

        /// <summary>
        /// ppt转换
        /// </summary>
        /// <param name="sInFile">输入文件</param>
        /// <param name="sOutFile">输出文件</param>
        /// <param name="pageRange">页码范围</param>
        internal int PptToPdf(string sInFile, string sOutFile, string pageRange)
        {
            try
            {
                Presentation presentation = new Presentation(sInFile);
                int count = presentation.Slides.Count;
                List<int> pageSet = GetPage(pageRange, count);
                Aspose.Pdf.Document pdfDoc = new Aspose.Pdf.Document();
                foreach (var page in pageSet)
                {
                    try
                    {
                        // Each chosen slide is marked not hidden in the loaded presentation before
                        // saving; the input file itself is not rewritten.
                        presentation.Slides[page - 1].Hidden = false; //设置幻灯片是否显示
                        MemoryStream dataStream = new MemoryStream();
                        // Save takes 1-based slide numbers, so page is passed as is, while the
                        // Slides indexer above needs page - 1.
                        int[] slideNo = { page };
                        //保存成pdf
                        presentation.Save(dataStream, slideNo, Aspose.Slides.Export.SaveFormat.Pdf);
                        pdfDoc.Pages.Add(new Aspose.Pdf.Document(dataStream).Pages);
                    }
                    catch
                    {
                        // As with sheets, a failed slide becomes one blank page.
                        pdfDoc.Pages.Add(new Aspose.Pdf.Document().Pages.Add());
                    }
                    Util.memoryDispose(this);
                }
                pdfDoc.Save(sOutFile);
                pdfDoc.FreeMemory();
                pdfDoc.Dispose();
                presentation.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"{ex.Message}：{ex.StackTrace}");
                return 0;
            }
            finally
            {
                Util.memoryDispose(this);
            }
        }
        /// <summary>
        /// word转pdf（优化）
        /// </summary>
        /// <param name="word"> word</param>
        public static MemoryStream Word2Pdf(Aspose.Words.Document word)
        {
            // PDF 1.7 output with all fonts embedded, JPEG images, uncompressed text, structure
            // tags and hyperlinks for notes.
            Aspose.Words.Saving.PdfSaveOptions pdfSave = new Aspose.Words.Saving.PdfSaveOptions
            {
                Compliance = Aspose.Words.Saving.PdfCompliance.Pdf17,
                CreateNoteHyperlinks = true,
                ExportDocumentStructure = true,
                FontEmbeddingMode = Aspose.Words.Saving.PdfFontEmbeddingMode.EmbedAll,
                ImageCompression = Aspose.Words.Saving.PdfImageCompression.Jpeg,
                TextCompression = Aspose.Words.Saving.PdfTextCompression.None,
                SaveFormat = Aspose.Words.SaveFormat.Pdf
            };
            // The caller owns the returned stream and must dispose it.
            MemoryStream stream = new MemoryStream();
            word.Save(stream, pdfSave);
            System.GC.Collect();
            // 返回内容
            return stream;
        }
        /// <summary>
        /// 按页拆分PDF
        /// </summary>
        /// <param name="pdfDoc">PDF文件</param>
        /// <param name="pageRange">页码范围</param>
        public static Aspose.Pdf.Document Extract(Aspose.Pdf.Document pdfDoc, string pageRange)
        {
            // Pages are copied in the order GetPage returns, so repeats in the range give repeated
            // pages; the numbers index the 1-based Pages collection directly.
            int count = pdfDoc.Pages.Count;
            List<int> pageSet = GetPage(pageRange, count);
            Aspose.Pdf.Document newDoc = new Aspose.Pdf.Document();
            foreach (var item in pageSet)
            {
                newDoc.Pages.Add(pdfDoc.Pages[item]);
            }
            return newDoc;
        }
        /// <summary>
        /// 获取页码集合
        /// </summary>
        /// <param name="pageSet">页码或者%2(偶数)或%1(单数)</param>
        /// <param name="count">总数-1表示不判断</param>
        public static List<int> GetPage(string pageSet, int count)
        {
            // Builds 1-based numbers in the order written; count bounds them unless it is -1.
            List<int> pages = new List<int>();//定义集合比数组要好，不管是批量插入还是遍历，所以一般不会用数组
            if (!string.IsNullOrEmpty(pageSet))
            {
                // "%1" and "%2" must match exactly and give odd or even numbers up to count: with
                // count 5, "%1" gives 1,3,5 and "%2" gives 2,4.
                if (pageSet == "%1")
                {
                    for (int i = 1; i <= count; i = i + 2)
                    {
                        pages.Add(i);
                    }
                }
                else if (pageSet == "%2")
                {
                    for (int i = 2; i <= count; i = i + 2)
                    {
                        pages.Add(i);
                    }
                }
                else
                {
                    // Any exception while parsing ends the loop but keeps the numbers gathered so
                    // far.
                    try
                    {
                        char[] charSeparators = new char[] { ',' };
                        //Start by splitting the input string based on what's between the commas
                        string[] res = pageSet.Split(charSeparators);
                        for (int index = 0; index < res.Length; index++)
                        {
                            int tempInt = 0;
                            // A part without "-" must parse fully as a number, else it is
                            // skipped; numbers out of range are dropped. Repeated single numbers
                            // are not removed, so "2,2" gives page 2 twice.
                            if (!res[index].Contains("-") && int.TryParse(res[index].Trim(), out tempInt))
                            {
                                //If we want to test the number, we need to know how many pages are in the document
                                if ((count == -1 || tempInt <= count) && tempInt > 0)
                                {
                                    pages.Add(tempInt);
                                }
                            }
                            else if (res[index].Contains("-"))
                            {
                                // An endpoint that does not parse stays 0, and reversed bounds are
                                // swapped, so "5-3" with count 4 gives 3,4, and "-3" gives 1,2,3.
                                int startingPageNo = 0;
                                int endingPageNo = 0;
                                char[] dashSeparator = new char[] { '-' };
                                string[] hyphenatedPages = res[index].Split(dashSeparator);
                                int.TryParse(hyphenatedPages[0], out startingPageNo);
                                int.TryParse(hyphenatedPages[1], out endingPageNo);
                                if (startingPageNo >= endingPageNo)
                                {
                                    int tempPageNo = startingPageNo;
                                    startingPageNo = endingPageNo;
                                    endingPageNo = tempPageNo;
                                }

                                for (int j = startingPageNo; j <= endingPageNo; j++)
                                {

                                    if (j > 0)
                                    {
                                        if (j <= count || count == -1)
                                        {
                                            // Unlike single numbers, range members already listed
                                            // are skipped: "2,1-3" gives 2,1,3.
                                            if (!pages.Contains(j)) { pages.Add(j); }

                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch
                    { }
                }
            }
            // When nothing valid was found, an empty range included, every number from 1 to count
            // is used; with count -1 the list stays empty.
            if (pages.Count < 1)//如果分割之后的结果是空，则走全部匹配
            {
                for (int i = 1; i <= count; i++)
                {
                    pages.Add(i);
                }
            }
            return pages;
        }
    }
}
