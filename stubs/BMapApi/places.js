// The place list of the map API stand-in (bmap-api.js): name, type, address and point of each place;
// a city carries its boundary as "lng, lat;lng, lat;...". Geocoding, search, routes and boundaries
// answer from it.
var BMapPlaces = [
    { name: "北京市", type: "城市", address: "北京市", lng: 116.404, lat: 39.915,
        boundary: "115.42, 39.44;116.0, 39.3;116.9, 39.4;117.5, 39.6;117.4, 40.2;117.2, 40.6;116.7, 41.05;115.9, 40.6;115.5, 40.3" },
    { name: "上海市", type: "城市", address: "上海市", lng: 121.4737, lat: 31.2304,
        boundary: "120.86, 30.7;121.3, 30.68;121.98, 30.85;121.9, 31.3;121.6, 31.6;121.2, 31.75;120.9, 31.45" },
    { name: "广州市", type: "城市", address: "广州市", lng: 113.2644, lat: 23.1291,
        boundary: "112.95, 22.56;113.6, 22.55;113.95, 23.0;113.9, 23.6;113.5, 23.93;113.1, 23.55;112.95, 23.1" },
    { name: "天安门", type: "景点", address: "北京市东城区东长安街", lng: 116.3975, lat: 39.9087 },
    { name: "故宫博物院", type: "景点", address: "北京市东城区景山前街4号", lng: 116.3972, lat: 39.9163 },
    { name: "王府井", type: "商圈", address: "北京市东城区王府井大街", lng: 116.4103, lat: 39.9141 },
    { name: "北京饭店", type: "酒店", address: "北京市东城区东长安街33号", lng: 116.4076, lat: 39.9093 },
    { name: "全聚德前门店", type: "餐厅", address: "北京市东城区前门大街30号", lng: 116.3977, lat: 39.8996 },
    { name: "北京西站", type: "车站", address: "北京市丰台区莲花池东路118号", lng: 116.3214, lat: 39.8947 },
    { name: "北京南站", type: "车站", address: "北京市丰台区永外大街车站路12号", lng: 116.3786, lat: 39.8652 },
    { name: "颐和园", type: "景点", address: "北京市海淀区新建宫门路19号", lng: 116.2755, lat: 39.9999 },
    { name: "外滩", type: "景点", address: "上海市黄浦区中山东一路", lng: 121.4906, lat: 31.2400 },
    { name: "东方明珠", type: "景点", address: "上海市浦东新区世纪大道1号", lng: 121.4997, lat: 31.2397 },
    { name: "上海虹桥站", type: "车站", address: "上海市闵行区申贵路1500号", lng: 121.3208, lat: 31.1945 },
    { name: "广州塔", type: "景点", address: "广州市海珠区阅江西路222号", lng: 113.3245, lat: 23.1064 },
    { name: "广州南站", type: "车站", address: "广州市番禺区石壁街道", lng: 113.2690, lat: 22.9886 }
];
