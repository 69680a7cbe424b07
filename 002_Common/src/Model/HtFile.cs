/*
 * Holds a file's person, project, rate and component data and converts it to XML, flat tables and
 * a DataSet. Load first reads four keys from section "item" through IniFile; when all are blank it
 * deserializes the whole file as XML, otherwise it splits the keys on the circled-digit separators
 * into components and their area rows. Save and SaveAs write the XmlManager form that the XML
 * branch of Load reads. ToDataTable, ToCrosswiseDataTable and ToDatSet skip components whose
 * Selected flag is false and copy the person, project and rate values onto every row, so those
 * three objects must be non-null before any of them is called.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace Model
{
    [Serializable]
    public class HtFile : IEquatable<HtFile>
    {
        /// <summary>
        /// After a key-based load this stays null unless the person key splits into exactly 8
        /// fields.
        /// </summary>
        public PersonInfo PersonInfo { get; set; }
        /// <summary>
        /// After a key-based load this stays null unless the project key splits into exactly 47
        /// fields.
        /// </summary>
        public ProjectInfo ProjectInfo { get; set; }
        /// <summary>
        /// After a key-based load the list is never null, and neither is any component's AreaDatas.
        /// </summary>
        public List<构件> Components { get; set; }
        /// <summary>
        /// Filled from the first 32 fields of the rate key.
        /// </summary>
        public Rate Rate { get; set; }


        #region -- 方法

        /// <summary>
        /// Returns the parsed file or throws. The stopwatch output at the end runs only on the XML
        /// retry path, because both normal branches return before it.
        /// </summary>
        public static HtFile Load(string htFileName)
        {
            Stopwatch sw = Stopwatch.StartNew();
            HtFile htFile = null;
            try
            {
                // If IniFile or any Read throws here, htFile is still null, so the catch below
                // retries the file as XML.
                var infos = new IniFile(htFileName);
                string comInfo = infos.Read("item", "构件信息");
                string personInfo = infos.Read("item", "人员信息");
                string projectInfo = infos.Read("item", "工程信息");
                string rateInfo = infos.Read("item", "率定值");

                // String concatenation treats null as empty, so one non-blank key is enough to
                // take the delimited branch.
                if (string.IsNullOrWhiteSpace(comInfo + personInfo + projectInfo + rateInfo))
                {
                    try
                    {
                        // If the deserializer throws, htFile stays null and the outer catch tries
                        // the same XML load a second time.
                        htFile = XmlManager.Load<HtFile>(htFileName);
                        foreach (var item in htFile.Components)
                        {
                            // Components saved without a name fall back to their 构件编号, the same
                            // rule applied to field 2 in the delimited branch.
                            if (string.IsNullOrWhiteSpace(item.构件名称))
                                item.构件名称 = item.构件编号;
                        }
                        return htFile;
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
                else
                {
                    // Segment 0 of the component key lists the components, separated by ② and with
                    // fields separated by ①. Segment i+1 holds the ②-separated area rows of
                    // component i. For "A②B③a1②a2③b1", A gets areas a1 and a2, and B gets b1.
                    var arrA = comInfo.Split('③');
                    // The other three keys are flat ①-separated lists. A split always yields at
                    // least one element, so an empty key gives one empty field.
                    var arrB = personInfo.Split('①');
                    var arrC = projectInfo.Split('①');
                    var arrD = rateInfo.Split('①');
                    // htFile is assigned before any parsing starts, so an index or split error
                    // from here on is rethrown by the outer catch and does not fall back to XML.
                    htFile = new HtFile();
                    // 序号 comes from the record's position, so field 0 of each record is never
                    // read. The third record, for example, gets "3".
                    htFile.Components = arrA.ElementAtOrDefault(0).Split('②').Select((b, i) =>
                    {
                        // Each record needs at least 35 fields, indices 0 to 34. A shorter record
                        // throws IndexOutOfRangeException and ends the load.
                        string[] arr = b.Split('①');
                        // Dates are parsed with the current culture. Empty or unparsable text
                        // becomes null instead of failing the load.
                        bool hasPourDate = DateTime.TryParse(arr[14], out DateTime dt1);
                        bool hasTestDate = DateTime.TryParse(arr[15], out DateTime dt2);
                        var component = new 构件()
                        {
                            序号 = (i + 1).ToString(),
                            构件编号 = arr[1],
                            构件名称 = string.IsNullOrWhiteSpace(arr[2]) ? arr[1] : arr[2],
                            测区 = arr[3],
                            强度 = arr[4],
                            等级 = arr[5],
                            百分比 = arr[6],
                            龄期 = arr[7],
                            角度 = arr[8],
                            测面 = arr[9],
                            规程曲线类型 = arr[10],
                            构件序号 = arr[11],
                            楼层 = arr[12],
                            泵送 = arr[13] == "1",
                            浇筑日期 = hasPourDate ? (DateTime?)dt1 : null,
                            检测日期 = hasTestDate ? (DateTime?)dt2 : null,
                            仪器型号 = arr[16],
                            仪器编号 = arr[17],
                            仪器检定号 = arr[18],
                            率定值前 = arr[19],
                            率定值后 = arr[20],
                            设计等级 = arr[21],
                            芯样修正量 = arr[22],
                            构件类型 = arr[23],
                            测试面状况布置 = arr[24],
                            测试面状况材料 = arr[25],
                            干燥潮湿 = arr[26],
                            光洁粗糙 = arr[27],
                            类型 = arr[28],
                            碳化 = arr[29],
                            强度最小值 = arr[30],
                            强度平均值 = arr[31],
                            强度标准差 = arr[32],
                            构件推定强度 = arr[33],
                            碳化平均值 = arr[34],
                            AreaDatas = arrA.ElementAtOrDefault(i + 1)?.Split('②').Select(d =>
                             {
                                 // Each area row needs at least 30 fields. CAverage is reformatted
                                 // to two decimals when it parses as a float, so "32.456" becomes
                                 // "32.46"; text that does not parse is kept as it is.
                                 string[] values = d.Split('①');
                                 return new AreaData()
                                 {
                                     AreaName = values[0],
                                     Area01 = values[1],
                                     Area02 = values[2],
                                     Area03 = values[3],
                                     Area04 = values[4],
                                     Area05 = values[5],
                                     Area06 = values[6],
                                     Area07 = values[7],
                                     Area08 = values[8],
                                     Area09 = values[9],
                                     Area10 = values[10],
                                     Area11 = values[11],
                                     Area12 = values[12],
                                     Area13 = values[13],
                                     Area14 = values[14],
                                     Area15 = values[15],
                                     Area16 = values[16],
                                     C1 = values[17],
                                     C2 = values[18],
                                     C3 = values[19],
                                     CAverage = float.TryParse(values[20], out float average) ? average.ToString("F2") : values[20],
                                     CCompute = values[21],
                                     平均回弹 = values[22],
                                     角度修正 = values[23],
                                     角度修正后 = values[24],
                                     面修正 = values[25],
                                     面修正后 = values[26],
                                     换算强度 = values[27],
                                     修正后强度 = values[28],
                                     芯样强度 = values[29],
                                 };
                             }).ToList()
                        };
                        // A component with no segment after its ③ gets null from
                        // ElementAtOrDefault and the ?. call, so an empty list takes its place.
                        if (component.AreaDatas == null)
                            component.AreaDatas = new List<AreaData>();
                        return component;
                    }).ToList();

                    // Any other field count leaves PersonInfo null rather than partly filled.
                    if (arrB.Length == 8)
                    {
                        htFile.PersonInfo = new PersonInfo
                        {
                            检测人1 = arrB[0],
                            检测人2 = arrB[1],
                            计算人 = arrB[2],
                            见证人 = arrB[3],
                            审核人 = arrB[4],
                            批准人 = arrB[5],
                            负责人 = arrB[6],
                            PersonType = arrB[7]
                        };
                    }
                    // Exactly 47 fields are required. Field 35 is not mapped to any property
                    // below.
                    if (arrC.Length == 47)
                    {
                        htFile.ProjectInfo = new ProjectInfo
                        {
                            工程名称 = arrC[0],
                            报告编号 = arrC[1],
                            工程地址 = arrC[2],
                            建设单位 = arrC[3],
                            设计单位 = arrC[4],
                            生产单位 = arrC[5],
                            施工单位 = arrC[6],
                            检测单位 = arrC[7],
                            监理单位 = arrC[8],
                            委托单位 = arrC[9],
                            监督单位 = arrC[10],
                            委托编号 = arrC[11],
                            试验编号 = arrC[12],
                            碳化仪编号 = arrC[13],
                            检测原因 = arrC[14],
                            环境温度 = arrC[15],
                            湿度 = arrC[16],
                            建筑面积 = arrC[17],
                            结构类型 = arrC[18],
                            委托日期 = arrC[19],
                            委托人 = arrC[20],
                            邮政编码 = arrC[21],

                            检测编号 = arrC[22],
                            见证方式 = arrC[23],
                            检测地点 = arrC[24],
                            鉴证人员 = arrC[25],
                            试验室地址 = arrC[26],
                            检测项目 = arrC[27],
                            检测依据 = arrC[28],
                            抽样地点 = arrC[29],
                            抽样数量 = arrC[30],
                            鉴证单位 = arrC[31],
                            浇筑方式 = arrC[32],
                            检测类别 = arrC[33],
                            联系电话 = arrC[34],
                            抽样人 = arrC[36],
                            检测设备 = arrC[37],
                            工程部位 = arrC[38],
                            规格型号 = arrC[39],
                            样品状态 = arrC[40],
                            样品名称 = arrC[41],
                            检测性质 = arrC[42],
                            抽样基数 = arrC[43],
                            检测环境 = arrC[44],
                            检测日期1 = arrC[45],
                            抽样日期 = arrC[46],
                        };
                    }

                    // Unlike the two objects above, Rate has no length check. Fewer than 32 fields
                    // throws, and any extra fields are ignored.
                    htFile.Rate = new Rate()
                    {
                        Angle010 = arrD[0],
                        Angle020 = arrD[1],
                        Angle030 = arrD[2],
                        Angle040 = arrD[3],
                        Angle110 = arrD[4],
                        Angle120 = arrD[5],
                        Angle130 = arrD[6],
                        Angle140 = arrD[7],
                        Angle210 = arrD[8],
                        Angle220 = arrD[9],
                        Angle230 = arrD[10],
                        Angle240 = arrD[11],
                        Angle310 = arrD[12],
                        Angle320 = arrD[13],
                        Angle330 = arrD[14],
                        Angle340 = arrD[15],
                        Angle011 = arrD[16],
                        Angle021 = arrD[17],
                        Angle031 = arrD[18],
                        Angle041 = arrD[19],
                        Angle111 = arrD[20],
                        Angle121 = arrD[21],
                        Angle131 = arrD[22],
                        Angle141 = arrD[23],
                        Angle211 = arrD[24],
                        Angle221 = arrD[25],
                        Angle231 = arrD[26],
                        Angle241 = arrD[27],
                        Angle311 = arrD[28],
                        Angle321 = arrD[29],
                        Angle331 = arrD[30],
                        Angle341 = arrD[31],
                    };
                    return htFile;
                }
            }
            catch (Exception ex)
            {
                // Only failures that happen before htFile is assigned lead to the XML retry. Once
                // the delimited parse has begun, the caught exception is thrown again.
                if (htFile != null) throw ex;
                try
                {
                    // 直接读取XML格式
                    htFile = XmlManager.Load<HtFile>(htFileName);
                    foreach (var item in htFile.Components)
                    {
                        if (string.IsNullOrWhiteSpace(item.构件名称))
                            item.构件名称 = item.构件编号;
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
            // Reached only through the XML retry, so the elapsed time is printed only for files
            // loaded that way.
            Console.WriteLine("------------------------");
            Console.WriteLine("{0}ms", sw.ElapsedMilliseconds);
            return htFile;
        }

        /// <summary>
        /// Writes the XmlManager string form, which is what the XML branch of Load deserializes.
        /// </summary>
        public static void Save(HtFile htFile, string fileName)
        {
            string content = XmlManager.ToXmlString(htFile);
            // File.WriteAllText overwrites any existing file and writes UTF-8 without a byte order
            // mark.
            File.WriteAllText(fileName, content);
        }

        /// <summary>
        /// Delegates to the typed overload. A non-HtFile argument becomes null there and yields
        /// false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as HtFile);
        }

        /// <summary>
        /// Components are compared pairwise. Lists of other lengths, or a null error from a missing
        /// list, yield false.
        /// </summary>
        public bool Equals(HtFile other)
        {
            try
            {
                if (Components.Count != other?.Components.Count) return false;
                for (int i = 0; i < Components.Count; i++)
                {
                    if (!Components[i].Equals(other?.Components[i]))
                        return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            // Reached only when the component lists matched. The three shared objects use their
            // own Equals, so PersonInfo is compared by names and PersonType and not by pictures.
            return other != null &&
                   EqualityComparer<PersonInfo>.Default.Equals(PersonInfo, other.PersonInfo) &&
                   EqualityComparer<ProjectInfo>.Default.Equals(ProjectInfo, other.ProjectInfo) &&
                   EqualityComparer<Rate>.Default.Equals(Rate, other.Rate);
        }

        /// <summary>
        /// Combines the person, project and rate hashes with only the component count, not the
        /// component contents. This stays consistent with Equals because equal files always have
        /// equal counts.
        /// </summary>
        public override int GetHashCode()
        {
            return (((unchecked(1342775890 * -1521134295) +
                   EqualityComparer<PersonInfo>.Default.GetHashCode(PersonInfo)) * -1521134295 +
                   EqualityComparer<ProjectInfo>.Default.GetHashCode(ProjectInfo)) * -1521134295 +
                   (Components?.Count ?? 0)) * -1521134295 +
                   EqualityComparer<Rate>.Default.GetHashCode(Rate);
        }

        /// <summary>  
        /// 将DataTable转置  
        /// </summary>  
        public DataTable ToCrosswiseDataTable()
        {
            // Builds a long format with one row per field. The first two columns identify the
            // component and area; the last two hold the field name and value.
            DataTable dtNew = new DataTable("AllCrossData");
            dtNew.Columns.Add("构件编号");
            dtNew.Columns.Add("AreaName");
            dtNew.Columns.Add("Fields");
            dtNew.Columns.Add("Value");
            foreach (var comp in Components)
            {
                if (!comp.Selected) continue;
                // At most the first 10 areas of each selected component are emitted. The break
                // stops sooner when a component has fewer.
                for (int i = 0; i < 10; i++)
                {
                    AreaData areaData = comp.AreaDatas.ElementAtOrDefault(i);
                    if (areaData == null) break;
                    // The local function captures the current comp and areaData, so every field
                    // row is tagged with them.
                    void Action(Tuple<string, object> t)
                    {
                        dtNew.Rows.Add(comp.构件编号, areaData.AreaName, t.Item1, t.Item2);
                    }
                    // Rows for each area come in this order: area fields, component fields, rate,
                    // project, then person. The shared values repeat for every area, so a
                    // component with 3 areas contributes the rate fields 3 times.
                    areaData.GetValues().ForEach(Action);
                    comp.GetValues().ForEach(Action);
                    Rate.GetValues().ForEach(Action);
                    ProjectInfo.GetValues().ForEach(Action);
                    PersonInfo.GetValues().ForEach(Action);
                }
            }
            return dtNew;
        }

        //获取数据集
        public DataTable ToDataTable()
        {
            // One wide table: a column for each described property of the five types, and a row
            // for each area of each selected component.
            DataTable dt = new DataTable("AllData");

            // Column names must be distinct across all five types, or AddRange throws
            // DuplicateNameException. Names containing 图片 get byte[] columns so they can hold the
            // picture bytes.
            dt.Columns.AddRange(
                    ClassHelper.GetPropertiesWithDescription<PersonInfo>().Select(t => t.Item1.Contains("图片") ? new DataColumn(t.Item1, typeof(byte[])) : new DataColumn(t.Item1)).ToArray());

            dt.Columns.AddRange(
            ClassHelper.GetPropertiesWithDescription<ProjectInfo>().Select(t => new DataColumn(t.Item1)).ToArray());

            dt.Columns.AddRange(
                ClassHelper.GetPropertiesWithDescription<Rate>().Select(t => new DataColumn(t.Item1)).ToArray());

            dt.Columns.AddRange(
                ClassHelper.GetPropertiesWithDescription<构件>().Select(t => new DataColumn(t.Item1)).ToArray());

            dt.Columns.AddRange(
                ClassHelper.GetPropertiesWithDescription<AreaData>().Select(t => new DataColumn(t.Item1)).ToArray());

            // A selected component with no areas adds no row.
            foreach (var item in Components)
            {
                if (item.Selected)
                {
                    foreach (var item2 in item.AreaDatas)
                    {
                        var row = dt.NewRow();

                        // SetField finds columns by name, so every name that GetValues returns
                        // must match a column created above, or SetField throws.
                        PersonInfo.GetValues().ForEach(t => row.SetField(t.Item1, t.Item2));
                        ProjectInfo.GetValues().ForEach(t => row.SetField(t.Item1, t.Item2));
                        Rate.GetValues().ForEach(t => row.SetField(t.Item1, t.Item2));
                        item.GetValues().ForEach(t => row.SetField(t.Item1, t.Item2));
                        item2.GetValues().ForEach(t => row.SetField(t.Item1, t.Item2));

                        dt.Rows.Add(row);
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// 复制成 新的文件，并保存
        /// </summary>
        public void SaveAs(string fileName, bool onlySelected = false)
        {
            // The new file shares PersonInfo, ProjectInfo and Rate with this one.
            HtFile htFileNew = new HtFile()
            {
                PersonInfo = PersonInfo,
                ProjectInfo = ProjectInfo,
                Rate = Rate
            };

            // Renumbering writes 序号 on copies of the selected components, so this file keeps its
            // numbers. For example, selecting the 2nd and 5th components gives them "1" and "2".
            if (onlySelected)
                htFileNew.Components = Components.Where(c => c.Selected).Select((c, i) => { c = c.Clone(); c.序号 = (i + 1).ToString(); return c; }).ToList();
            else
                htFileNew.Components = Components;

            // Without onlySelected, the new file holds the same component list object, so the
            // existing 序号 values are saved unchanged.
            Save(htFileNew, fileName);
        }

        /// <summary>
        /// 获取ADO集，表格型
        /// </summary>
        public DataSet ToDatSet()
        {
            // Produces six tables: HtFile with one row per selected component, AreaData with one
            // row per area, AllData from ToDataTable, and a renamed copy of each.
            DataSet ds = new DataSet("HtFiles");
            DataTable dt_HtFile = new DataTable("HtFile");
            dt_HtFile.Columns.AddRange(ClassHelper.GetPropertiesWithDescription<构件>().Select(t => new DataColumn(t.Item1)).ToArray());
            dt_HtFile.Columns.AddRange(ClassHelper.GetPropertiesWithDescription<PersonInfo>().Select(t => t.Item1.Contains("图片") ? new DataColumn(t.Item1, typeof(byte[])) : new DataColumn(t.Item1)).ToArray());
            dt_HtFile.Columns.AddRange(ClassHelper.GetPropertiesWithDescription<ProjectInfo>().Select(t => new DataColumn(t.Item1)).ToArray());
            dt_HtFile.Columns.AddRange(ClassHelper.GetPropertiesWithDescription<Rate>().Select(t => new DataColumn(t.Item1)).ToArray());

            var areaDatas = ClassHelper.GetPropertiesWithDescription<AreaData>();
            DataTable dt_AreaData = new DataTable("AreaData");
            // 构件编号 links each area row back to its component row in HtFile.
            dt_AreaData.Columns.Add("构件编号");
            dt_AreaData.Columns.AddRange(areaDatas.Select(t => new DataColumn(t.Item1)).ToArray());
            // The copy table is filled in the same loop below, which gives it the same rows under
            // a second name.
            DataTable dt_AreaDataCopy = new DataTable("AreaDataCopy");
            dt_AreaDataCopy.Columns.Add("构件编号");
            dt_AreaDataCopy.Columns.AddRange(areaDatas.Select(t => new DataColumn(t.Item1)).ToArray());
            foreach (var comp in Components)
            {
                if (!comp.Selected) continue;

                var htFileRow = dt_HtFile.NewRow();
                comp.GetValues().ForEach(t => htFileRow.SetField(t.Item1, t.Item2));
                PersonInfo.GetValues().ForEach(t => htFileRow.SetField(t.Item1, t.Item2));
                ProjectInfo.GetValues().ForEach(t => htFileRow.SetField(t.Item1, t.Item2));
                Rate.GetValues().ForEach(t => htFileRow.SetField(t.Item1, t.Item2));
                dt_HtFile.Rows.Add(htFileRow);
                foreach (var areaData in comp.AreaDatas)
                {
                    var areaRow = dt_AreaData.NewRow();
                    areaRow.SetField("构件编号", comp.构件编号);
                    areaData.GetValues().ForEach(t => areaRow.SetField(t.Item1, t.Item2));
                    dt_AreaData.Rows.Add(areaRow);

                    var areaRow1 = dt_AreaDataCopy.NewRow();
                    areaRow1.SetField("构件编号", comp.构件编号);
                    areaData.GetValues().ForEach(t => areaRow1.SetField(t.Item1, t.Item2));
                    dt_AreaDataCopy.Rows.Add(areaRow1);
                }
            }
            // DataTable.Copy duplicates both schema and rows. The rename is required because a
            // DataSet rejects two tables with the same name.
            var dt_HtFileCopy = dt_HtFile.Copy();
            dt_HtFileCopy.TableName = "HtFileCopy";

            // ToDataTable builds its table from the components again, so the signature pictures
            // are read from disk a second time here.
            var dt_AllData = ToDataTable();
            var dt_AllDataCopy = dt_AllData.Copy();
            dt_AllDataCopy.TableName = "AllDataCopy";
            ds.Tables.Add(dt_HtFile);
            ds.Tables.Add(dt_HtFileCopy);
            ds.Tables.Add(dt_AreaData);
            ds.Tables.Add(dt_AreaDataCopy);
            ds.Tables.Add(dt_AllData);
            ds.Tables.Add(dt_AllDataCopy);
            return ds;
        }

        /// <summary>
        /// 获取xml字符串
        /// </summary>
        public string ToXmlString()
        {
            // Every call rebuilds the DataSet from the current data, including rereading the
            // picture files.
            var ds = ToDatSet();
            using (MemoryStream ms = new MemoryStream())
            {
                ds.WriteXml(ms);
                // DataSet.WriteXml on a stream writes UTF-8, which is why the bytes are decoded
                // with that encoding.
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// 获取xmlScheml字符串
        /// </summary>
        public string ToXmlSchemaString()
        {
            // Builds the same DataSet as ToXmlString but writes only its schema, the table and
            // column layout, without the rows.
            var ds = ToDatSet();
            using (MemoryStream ms = new MemoryStream())
            {
                ds.WriteXmlSchema(ms);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        #endregion
    }
}
