/*
 * Defines the shape of a result carrying a Success flag and a nested ResultInfo that holds a
 * SpaceId string.
 */
using System;
using MES.Service.Dto.webApi;
using MES.Service.Dto;
using MES.Service.DB;
using MES.Service.Modes;
using Newtonsoft.Json;


namespace MES.Service.service.ProductionOrder
    {
    public class ResultDataAndSpaceId
        {
        public ResultInfo Result
            { get; set; }
        public Boolean Success
            { get; set; }
        }
    public class ResultInfo
        {
        public String SpaceId
            { get; set; }
        }
    }
